/*
 * When a collider whose object is named exactly Player enters, saves 6 under SavedLevel6.
 */
using System;
using UnityEngine;

[Serializable]
public class Level6_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel6", 6);
        }
    }

    public void Main()
    {
    }
}
