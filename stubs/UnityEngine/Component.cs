/*
 * Stand-in for the Unity engine: Component, Behaviour, MonoBehaviour and Renderer. A script's
 * Awake, OnEnable and OnDisable are found by name, as the engine finds them, and a coroutine is
 * stepped at once until it ends; as in the engine, one can't be started on an inactive object.
 */
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public Component()
        {
        }

        public Component(IntPtr pointer) : base(pointer)
        {
        }

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual void Activate(bool active)
        {
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;
        private bool awoken;

        public Behaviour()
        {
        }

        public Behaviour(IntPtr pointer) : base(pointer)
        {
        }

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;

                isEnabled = value;

                if (awoken && gameObject.activeInHierarchy)
                    SendMessage(value ? "OnEnable" : "OnDisable");
            }
        }

        internal override void Activate(bool active)
        {
            if (active && !awoken)
            {
                awoken = true;
                SendMessage("Awake");
            }

            if (isEnabled)
                SendMessage(active ? "OnEnable" : "OnDisable");
        }

        private void SendMessage(string methodName)
        {
            for (Type type = GetType(); type != typeof(Behaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);

                if (method == null)
                    continue;

                try
                {
                    method.Invoke(this, null);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException);
                }

                return;
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public MonoBehaviour()
        {
        }

        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Runs the routine to its end inside this call and returns nothing, unlike Unity, which
        /// returns a Coroutine and resumes the routine on later frames as each yielded value asks;
        /// here a yielded WaitForEndOfFrame or any other value that is not an IEnumerator is simply
        /// stepped past.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return;
            }

            while (routine.MoveNext())
            {
                if (routine.Current is IEnumerator nested)
                    StartCoroutine(nested);
            }
        }
    }

    public sealed class WaitForEndOfFrame
    {
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }
}
