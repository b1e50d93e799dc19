/*
 * When a collider whose object is named exactly Player enters, saves 9 under SavedLevel9.
 */
using System;
using UnityEngine;

[Serializable]
public class Level9_Unlocker : MonoBehaviour
{
    public void OnTriggerEnter(Collider finish)
    {
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel9", 9);
        }
    }

    public void Main()
    {
    }
}
