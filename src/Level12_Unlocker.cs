/*
 * When a collider whose object is named exactly Player enters, saves 12 under SavedLevel12.
 */
using System;
using UnityEngine;

[Serializable]
public class Level12_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel12", 12);
        }
    }

    public void Main()
    {
    }
}
