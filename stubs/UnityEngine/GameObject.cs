/*
 * Stand-in for the Unity engine: GameObject and the scene it belongs to. A GameObject holds its
 * components and runs their Awake, OnEnable and OnDisable as the engine does when it is added to,
 * activated or deactivated.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            scene = SceneManager.GetActiveScene();
            transform = new Transform { gameObject = this };
            components.Add(transform);
        }

        public Transform transform { get; }

        public Scene scene { get; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Needs T to have a public parameterless constructor, unlike Unity's
        /// AddComponent&lt;T&gt;, where the engine creates the component itself.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);

            if (activeInHierarchy)
                component.Activate(true);

            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();

            if (includeInactive || activeInHierarchy)
            {
                found.AddRange(components.OfType<T>());

                foreach (Transform child in transform)
                    found.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
            }

            return found.ToArray();
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;

            bool wasActive = activeInHierarchy;
            activeSelf = value;

            if (wasActive != activeInHierarchy)
                Propagate(activeInHierarchy);
        }

        private void Propagate(bool active)
        {
            foreach (Component component in components.ToArray())
                component.Activate(active);

            foreach (Transform child in transform)
            {
                if (child.gameObject.activeSelf)
                    child.gameObject.Propagate(active);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }
    }

    public static class SceneManager
    {
        private static Scene activeScene = new Scene("");

        public static Scene CreateScene(string sceneName)
        {
            return new Scene(sceneName);
        }

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        /// <summary>
        /// Always switches scenes and returns true, unlike Unity, which returns false and leaves
        /// the active scene as it was when the given scene is not loaded.
        /// </summary>
        public static bool SetActiveScene(Scene scene)
        {
            activeScene = scene;
            return true;
        }
    }
}
