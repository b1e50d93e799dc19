/*
 * When a collider whose object is named exactly Player enters, saves 10 under SavedLevel10.
 */
using System;
using UnityEngine;

[Serializable]
public class Level10_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel10", 10);
        }
    }

    public void Main()
    {
    }
}
