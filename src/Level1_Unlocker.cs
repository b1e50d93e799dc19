/*
 * When a collider whose object is named exactly Player enters, saves 1 under SavedLevel1.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel1", 1);
        }
    }

    public void Main()
    {
    }
}
