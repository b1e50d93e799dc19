/*
 * When a collider whose object is named exactly Player enters, saves 3 under SavedLevel3.
 */
using System;
using UnityEngine;

[Serializable]
public class Level3_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel3", 3);
        }
    }

    public void Main()
    {
    }
}
