/*
 * When a collider whose object is named exactly Player enters, saves 15 under SavedLevel15.
 */
using System;
using UnityEngine;

[Serializable]
public class Level15_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel15", 15);
        }
    }

    public void Main()
    {
    }
}
