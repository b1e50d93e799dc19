/*
 * When a collider whose object is named exactly Player enters, saves 14 under SavedLevel14.
 */
using System;
using UnityEngine;

[Serializable]
public class Level14_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel14", 14);
        }
    }

    public void Main()
    {
    }
}
