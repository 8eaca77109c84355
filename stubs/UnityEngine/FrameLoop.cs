// Stand-in for the Unity engine: the frame loop. FrameLoop is a host hook, not Unity API: the
// host (the example, a test) builds a scene's objects and drives frames with it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class FrameLoop
    {
        /// <summary>One frame is this much game time and real time.</summary>
        public const float FRAME_SECONDS = 0.02f;

        internal static int frame;
        internal static double time;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> pending = new List<MonoBehaviour>();
        internal static readonly List<GameObject> to_destroy = new List<GameObject>();

        /// <summary>Runs one frame: OnEnable and Start where pending, coroutines, Update, then
        /// destroys and a pending scene load.</summary>
        public static void RunFrame()
        {
            frame++;
            time = frame * (double)FRAME_SECONDS;
            SceneManager.Advance();

            MonoBehaviour[] starting = pending.ToArray();
            pending.Clear();
            starting = starting.Where(b => b && b.gameObject.activeInHierarchy && !b.started).Distinct().ToArray();
            foreach (MonoBehaviour b in starting)
                if (!b.enableCalled) { b.enableCalled = true; b.Send("OnEnable"); }
            foreach (MonoBehaviour b in starting)
                if (b.gameObject.activeInHierarchy && !b.started) { b.started = true; b.Send("Start"); }

            foreach (MonoBehaviour b in Behaviours().ToArray())
                foreach (Coroutine c in b.coroutines.ToArray())
                {
                    if (c.done || !c.Ready()) continue;
                    c.Step();
                    if (c.done) b.coroutines.Remove(c);
                }

            foreach (MonoBehaviour b in Behaviours().ToArray())
                if (b.started && b.enabled && b.gameObject.activeInHierarchy) b.Send("Update");

            foreach (GameObject go in to_destroy.ToArray())
                foreach (GameObject g in go.Hierarchy())
                {
                    g.destroyed = true;
                    objects.Remove(g);
                }
            to_destroy.Clear();
            SceneManager.LoadPending();
        }

        /// <summary>Runs frames for that many seconds of game time.</summary>
        public static void RunSeconds(float seconds)
        {
            int frames = (int)Math.Round(seconds / FRAME_SECONDS);
            for (int i = 0; i < frames; i++) RunFrame();
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.Where(go => !go.destroyed).SelectMany(go => go.components.OfType<MonoBehaviour>());
        }

        internal static void Destroy(GameObject go)
        {
            if (to_destroy.Contains(go)) return;
            if (go.activeInHierarchy) Disable(go);
            to_destroy.Add(go);
        }

        /// <summary>OnDisable for each enabled script below go, whose coroutines stop.</summary>
        internal static void Disable(GameObject go)
        {
            foreach (GameObject g in go.Hierarchy())
                foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
                {
                    b.StopAllCoroutines();
                    if (!b.enableCalled) continue;
                    b.enableCalled = false;
                    b.Send("OnDisable");
                }
        }

        /// <summary>OnEnable at once for started scripts below go; the others start next frame.</summary>
        internal static void Enable(GameObject go)
        {
            foreach (GameObject g in go.Hierarchy())
                foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (!g.activeInHierarchy || b.enableCalled) continue;
                    if (b.started) { b.enableCalled = true; b.Send("OnEnable"); }
                    else pending.Add(b);
                }
        }

        /// <summary>The object and its children leave the scene: an asset, such as a prefab.</summary>
        internal static void MakeAsset(GameObject go)
        {
            foreach (GameObject g in go.Hierarchy())
            {
                objects.Remove(g);
                pending.RemoveAll(b => b.gameObject == g);
            }
        }

        /// <summary>A scene load: every object of the current scene is destroyed.</summary>
        internal static void DestroyAll()
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && go.transform.parent == null) Disable(go);
            foreach (GameObject go in objects) go.destroyed = true;
            objects.Clear();
            pending.Clear();
            to_destroy.Clear();
        }
    }
}
