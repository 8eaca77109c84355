// Stand-in for ZPlayerPrefs, an outside Unity script that keeps PlayerPrefs values secured. Here
// it holds the shared keys that every save slot reads (Mojo, purchases) through PlayerPrefs.
using UnityEngine;

public static class ZPlayerPrefs
{
    public static bool HasKey(string key) { return PlayerPrefs.HasKey(key); }
    public static int GetInt(string key) { return PlayerPrefs.GetInt(key); }
    public static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
    public static void Save() { PlayerPrefs.Save(); }
}
