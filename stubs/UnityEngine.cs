// Stand-in for the Unity engine: only the members that src/ and its host use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Component
    {
        public GameObject gameObject = new();
        /// <summary>
        /// Looks only for a non-public instance method on this object itself, and does nothing if
        /// none is found; Unity's SendMessage calls the named method on every MonoBehaviour of the
        /// game object.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class MonoBehaviour : Component { }

    public class Sprite
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public bool isPlaying;
        public void Play() => isPlaying = gameObject.activeSelf;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static KeyCode? keyDown;
        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Application
    {
        public static bool quitRequested;
        /// <summary>
        /// Only sets a flag that the host loop reads, whereas Unity's Quit shuts down the player.
        /// </summary>
        public static void Quit() => quitRequested = true;
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Button : Component
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent : List<Action>
        {
            public void AddListener(Action call) => Add(call);
            public void Invoke() => ForEach(call => call());
        }
    }
}

namespace UnityEngine.SceneManagement { }
