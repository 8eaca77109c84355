// Stand-in for the Unity engine: scene loading. Scenes are not written: loading one destroys the
// objects of the current scene and makes the named scene the active one; the host builds the
// objects of a scene that it needs.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal string scene;
        internal int steps;

        public float progress { get; internal set; }
        public bool isDone { get; internal set; }

        /// <summary>While false, progress stops at 0.9 and the scene waits.</summary>
        public bool allowSceneActivation { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string active_scene = "";
        static string scene_to_load;
        static readonly List<AsyncOperation> operations = new List<AsyncOperation>();

        public static Scene GetActiveScene() { return new Scene { name = active_scene }; }

        /// <summary>The scene loads at the end of the frame.</summary>
        public static void LoadScene(string sceneName) { scene_to_load = sceneName; }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation operation = new AsyncOperation { scene = sceneName };
            operations.Add(operation);
            return operation;
        }

        /// <summary>Each frame an async load climbs 0.1 towards 0.9; once activation is
        /// allowed there, the scene loads at the end of the next frame.</summary>
        internal static void Advance()
        {
            foreach (AsyncOperation op in operations.ToArray())
            {
                if (op.progress < 0.9f)
                {
                    op.steps++;
                    op.progress = op.steps >= 9 ? 0.9f : op.steps * 0.1f;
                }
                else if (op.allowSceneActivation)
                {
                    operations.Remove(op);
                    scene_to_load = op.scene;
                    op.progress = 1f;
                    op.isDone = true;
                }
            }
        }

        internal static void LoadPending()
        {
            if (scene_to_load == null) return;
            FrameLoop.DestroyAll();
            active_scene = scene_to_load;
            scene_to_load = null;
        }
    }
}
