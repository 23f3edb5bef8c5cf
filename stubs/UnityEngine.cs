// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI): only the members the game calls,
// with a frame loop, coroutines and scene loading that behave as Unity's do. Engine is the host's side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.Step(routine);
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public bool activeSelf { get; private set; } = true;
        public bool active => activeSelf;
        public GameObject gameObject => this;

        /// <summary>
        /// Unlike Unity, hiding an object here does not stop Engine from calling Start and Update
        /// on its scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.behaviours.Add(behaviour);
            return component;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard error, which keeps them apart from the board printed on standard
        /// output.
        /// </summary>
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static KeyCode? released, up;

        public static bool GetKeyUp(KeyCode key) => up == key;
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        public static void LoadLevel(int index) => Engine.pending = index;

        public static void LoadLevel(string name) => Engine.pending = Array.FindIndex(Engine.Scenes, s => s.name == name);

        public static void Quit() => Engine.Quit = true;
    }

    /// <summary>What the Unity player does around the scripts: the build's scenes, frames and coroutines.</summary>
    public static class Engine
    {
        /// <summary>The build list: each scene's name and what builds its objects.</summary>
        public static (string name, Action build)[] Scenes = Array.Empty<(string, Action)>();
        public static bool Quit { get; internal set; }

        internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static int pending = -1;
        static List<(IEnumerator routine, float at)> waiting = new List<(IEnumerator, float)>();
        static float time;

        /// <summary>Back to a player that has just started: no scene, no objects, nothing pressed.</summary>
        public static void Reset()
        {
            behaviours.Clear();
            waiting.Clear();
            pending = -1;
            time = 0;
            Time.timeScale = 1;
            Input.released = Input.up = null;
            Quit = false;
        }

        public static void ReleaseKey(KeyCode key) => Input.released = key;

        /// <summary>One frame of unscaled length step: a pending scene load, then Start, Update and the coroutines due.</summary>
        public static void Frame(float step)
        {
            if (Quit)
                return;
            if (pending >= 0)
            {
                behaviours.Clear();
                waiting.Clear();
                Application.loadedLevel = pending;
                pending = -1;
                Scenes[Application.loadedLevel].build();
            }
            Input.up = Input.released;
            Input.released = null;
            time += step * Time.timeScale;
            foreach (var behaviour in behaviours.ToArray())
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            foreach (var behaviour in behaviours.ToArray())
                Call(behaviour, "Update");
            var due = waiting.FindAll(w => w.at <= time);
            waiting.RemoveAll(w => w.at <= time);
            foreach (var w in due)
                Step(w.routine);
        }

        internal static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
                waiting.Add((routine, time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
        }

        /// <summary>
        /// A Start that returns IEnumerator is invoked and its enumerator discarded here, whereas
        /// Unity runs it as a coroutine.
        /// </summary>
        static void Call(MonoBehaviour behaviour, string method) =>
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public bool interactable { get; set; } = true;
    }

    public class Text : Component
    {
        public string text { get; set; }
    }
}
