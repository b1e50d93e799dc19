/*
 * When a collider whose object is named exactly Player enters, saves 4 under SavedLevel4.
 */
using System;
using UnityEngine;

[Serializable]
public class Level4_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel4", 4);
        }
    }

    public void Main()
    {
    }
}
