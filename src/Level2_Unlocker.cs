/*
 * When a collider whose object is named exactly Player enters, saves 2 under SavedLevel2.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel2", 2);
        }
    }

    public void Main()
    {
    }
}
