// The host's part for the tests: a fresh scene, and objects built as a Unity scene would hold them.
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    /// <summary>Loads the named scene, which destroys every object of the one before.</summary>
    public static void NewScene(string scene)
    {
        Input.anyKey = false;
        SceneManager.LoadScene(scene);
        FrameLoop.RunFrame();
    }

    public static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>A child object of parent holding a T.</summary>
    public static T Child<T>(GameObject parent, string name) where T : Component, new()
    {
        T component = Add<T>(name);
        component.transform.SetParent(parent.transform);
        return component;
    }

    public static string Active { get { return SceneManager.GetActiveScene().name; } }
}
