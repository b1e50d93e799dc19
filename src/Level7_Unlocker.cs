/*
 * When a collider whose object is named exactly Player enters, saves 7 under SavedLevel7.
 */
using System;
using UnityEngine;

[Serializable]
public class Level7_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel7", 7);
        }
    }

    public void Main()
    {
    }
}
