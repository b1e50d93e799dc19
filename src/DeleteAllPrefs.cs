/*
 * Deletes every key saved in PlayerPrefs, including all SavedLevel entries, when Unity calls
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public class DeleteAllPrefs : MonoBehaviour
{
    public string Attention;

    public DeleteAllPrefs()
    {
        this.Attention = string.Empty;
    }

    public void Start()
    {
        PlayerPrefs.DeleteAll();
    }

    public void Main()
    {
    }
}
