/*
 * When a collider whose object is named exactly Player enters, saves 13 under SavedLevel13.
 */
using System;
using UnityEngine;

[Serializable]
public class Level13_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel13", 13);
        }
    }

    public void Main()
    {
    }
}
