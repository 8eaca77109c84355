// The host's part for the tests: a fresh scene, and objects built as a Unity scene would hold them.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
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

    /// <summary>The Title scene, run until it loads another.</summary>
    public static myTitleScript StartTitle()
    {
        NewScene(globals.SCENE_TITLE);
        GameObject title = new GameObject("Title");
        title.AddComponent<SaveLoad>();
        myTitleScript script = title.AddComponent<myTitleScript>();
        script.slider_progress = Add<Slider>("Slider");
        script.text_loading = Add<Text>("Text_loading");
        script.text_loading_title = Add<Text>("Text_loading_title");
        for (int i = 0; i < 100 && Active == globals.SCENE_TITLE; i++) FrameLoop.RunFrame();
        return script;
    }

    /// <summary>Wires each public field left unset: a GameObject, or a component of the field's
    /// type on an object of its own, named after the field.</summary>
    public static T Wire<T>(T behaviour) where T : MonoBehaviour
    {
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = f.FieldType;
            if (type == typeof(GameObject)) f.SetValue(behaviour, new GameObject(f.Name));
            else if (typeof(Component).IsAssignableFrom(type)) f.SetValue(behaviour, Make(type, f.Name));
            else if (type.IsArray && typeof(Component).IsAssignableFrom(type.GetElementType()))
            {
                Array array = (Array)f.GetValue(behaviour);
                for (int i = 0; i < array.Length; i++) array.SetValue(Make(type.GetElementType(), f.Name + i), i);
            }
        }
        return behaviour;
    }

    static Component Make(Type type, string name)
    {
        GameObject go = new GameObject(name);
        if (type == typeof(Transform)) return go.transform;
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
    }

    /// <summary>The path of a bundle file in StreamingAssets.</summary>
    public static string Bundle(string file) { return Path.Combine(Application.streamingAssetsPath, file); }

    public static string Active { get { return SceneManager.GetActiveScene().name; } }
}
