// Stand-in for the Unity engine: assets and the plain components the scripts use. AssetBundle
// keeps bundles in memory: the host adds a bundle's assets under the bundle's file path.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();
        readonly List<Object> assets = new List<Object>();

        /// <summary>Host hook: a bundle file at that path holding these named assets. A
        /// GameObject among them becomes a prefab: no longer an object of the scene.</summary>
        public static AssetBundle Add(string path, params Object[] assets)
        {
            AssetBundle bundle = new AssetBundle { name = path };
            bundle.assets.AddRange(assets);
            foreach (Object asset in assets)
                if (asset is GameObject prefab) FrameLoop.MakeAsset(prefab);
            bundles[path] = bundle;
            return bundle;
        }

        /// <summary>Host hook: the bundle file at that path is gone.</summary>
        public static void Remove(string path) { bundles.Remove(path); }

        /// <summary>Null where no bundle was added under that path.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            return bundles.TryGetValue(path, out AssetBundle bundle) ? bundle : null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            foreach (Object asset in assets)
                if (asset is T found && asset.name == name) return found;
            return null;
        }
    }

    public class Sprite : Object { }

    public class AudioClip : Object
    {
        public float length { get; set; }
    }

    public class SpriteRenderer : Component
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Canvas : Behaviour { }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
        public void SetInteger(string name, int value) { ints[name] = value; }
        public int GetInteger(string name) { return ints.TryGetValue(name, out int value) ? value : 0; }
    }

    public class AudioSource : Behaviour
    {
        double play_time = -1;

        public float volume { get; set; } = 1;
        public AudioClip clip { get; set; }

        public void Play() { play_time = FrameLoop.time; }

        /// <summary>True from Play until the clip's length has passed.</summary>
        public bool isPlaying
        {
            get { return play_time >= 0 && clip != null && FrameLoop.time < play_time + clip.length; }
        }
    }

    /// <summary>Nothing is rendered here, so the particles have no state to keep.</summary>
    public class ParticleSystem : Component
    {
        public void Play() { }
        public void Stop() { }
    }
}
