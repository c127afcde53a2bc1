// Stand-in for the Unity engine with the game's scenes.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        internal static List<GameObject> Loaded = new List<GameObject>();
        public string name;
        public Transform transform;
        private bool active = true;

        internal GameObject(string name, Transform parent)
        {
            this.name = name;
            transform = new Transform { gameObject = this, parent = parent };
            Loaded.Add(this);
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        // Like Unity's, finds only an object active itself and in all its parents.
        public static GameObject Find(string name)
        {
            return Loaded.Find(o => o.name == name && o.ActiveInHierarchy);
        }

        private bool ActiveInHierarchy => active && (transform.parent == null || transform.parent.gameObject.ActiveInHierarchy);
    }

    public class Transform
    {
        public GameObject gameObject;
        public Transform parent;

        /// <summary>
        /// Matches only a direct child's exact name, unlike Unity, which also accepts
        /// slash-separated paths.
        /// </summary>
        public Transform Find(string name)
        {
            return GameObject.Loaded.Find(o => o.transform.parent == this && o.name == name)?.transform;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene activeScene;

        public static event Events.UnityAction<Scene, Scene> activeSceneChanged;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        // Stands in for the game loading a scene; each comes with the bazaar's objects.
        public static void LoadScene(string sceneName)
        {
            // Loads at once and raises activeSceneChanged before returning, unlike Unity, which
            // finishes the load in the next frame.
            GameObject.Loaded.Clear();
            Transform store = new GameObject("HOLDER: Store", null).transform;
            foreach (string child in new[] { "HOLDER: Pillars", "HOLDER: Store Platforms", "LunarShop", "CauldronShop", "SeerShop", "HOLDER: Flavor Props", "HOLDER: Lights" })
                new GameObject(child, store);
            new GameObject("HOLDER: Arena Entrance", null);
            Scene previous = activeScene;
            activeScene = new Scene { name = sceneName };
            activeSceneChanged?.Invoke(previous, activeScene);
        }
    }
}
