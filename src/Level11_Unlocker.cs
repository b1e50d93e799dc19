/*
 * When a collider whose object is named exactly Player enters, saves 11 under SavedLevel11.
 */
using System;
using UnityEngine;

[Serializable]
public class Level11_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel11", 11);
        }
    }

    public void Main()
    {
    }
}
