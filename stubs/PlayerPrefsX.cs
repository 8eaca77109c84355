// Stand-in for PlayerPrefsX, an outside Unity script that stores arrays in PlayerPrefs. Here an
// int array is kept under one PlayerPrefs key as comma-separated numbers.
using System;
using UnityEngine;

public static class PlayerPrefsX
{
    public static bool SetIntArray(string key, int[] intArray)
    {
        PlayerPrefs.SetString(key, string.Join(",", intArray));
        return true;
    }

    /// <summary>A missing key gives an empty array.</summary>
    public static int[] GetIntArray(string key)
    {
        string stored = PlayerPrefs.GetString(key);
        if (stored == "") return new int[0];
        return Array.ConvertAll(stored.Split(','), int.Parse);
    }
}
