/*
 * When a collider whose object is named exactly Player enters, saves 8 under SavedLevel8.
 */
using System;
using UnityEngine;

[Serializable]
public class Level8_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel8", 8);
        }
    }

    public void Main()
    {
    }
}
