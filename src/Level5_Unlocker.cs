/*
 * When a collider whose object is named exactly Player enters, saves 5 under SavedLevel5.
 */
using System;
using UnityEngine;

[Serializable]
public class Level5_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel5", 5);
        }
    }

    public void Main()
    {
    }
}
