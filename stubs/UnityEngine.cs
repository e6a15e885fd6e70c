// Stand-in for the Unity engine (4.x-era API). The engine is not rebuilt here: this file holds only
// the types and members that the game's scripts call, doing the plain thing that a caller needs, and
// Engine, which plays the engine's part: it runs frames and sends the engine's messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The scene and its frames. One Frame call sends Start once, then Update and OnGUI, to the
    /// enabled behaviours of active objects, and moves Time on by FRAME_TIME.
    /// </summary>
    public static class Engine
    {
        public const float FRAME_TIME = 0.1f;
        public static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// Runs one frame; the touches given are what Input holds during it.
        /// </summary>
        public static void Frame(params Touch[] _touches)
        {
            Input.touches = _touches;
            Time.time += FRAME_TIME;
            GUI.labels.Clear();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start", null);
                }
            }
            foreach (MonoBehaviour behaviour in Behaviours())
                Send(behaviour, "Update", null);
            foreach (MonoBehaviour behaviour in Behaviours())
                Send(behaviour, "OnGUI", null);
        }

        public static void ApplicationPause(bool _isPaused)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
                Send(behaviour, "OnApplicationPause", _isPaused);
        }

        /// <summary>
        /// Empties the scene and everything the engine keeps between frames.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            Time.time = 0;
            Input.touches = new Touch[0];
            GUI.labels.Clear();
            PlayerPrefs.values.Clear();
            Application.loadingLevel = null;
            Social.localUser.declines = false;
        }

        private static List<MonoBehaviour> Behaviours()
        {
            return objects.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        /// <summary>
        /// Calls the named method, private ones too, with the value when the method takes one.
        /// </summary>
        internal static void Send(Component _target, string _method, object _value)
        {
            MethodInfo method = _target.GetType().GetMethod(_method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
                method.Invoke(_target, method.GetParameters().Length == 1 ? new[] { _value } : null);
        }
    }

    public class Object
    {
        public string name;

        public static void Destroy(Object _object)
        {
            if (_object is GameObject)
                Engine.objects.Remove((GameObject)_object);
            else if (_object is Component)
                ((Component)_object).gameObject.components.Remove((Component)_object);
        }
    }

    public enum SendMessageOptions { DontRequireReceiver }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool isActive = true;
        public readonly Transform transform;

        public GameObject(string _name)
        {
            name = _name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        /// <summary>
        /// Components added while the object is inactive get Awake when it is activated.
        /// </summary>
        public bool active
        {
            get { return isActive; }
            set
            {
                isActive = value;
                if (value)
                    foreach (Component component in components.ToArray())
                        Wake(component);
            }
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (isActive)
                Wake(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string _name)
        {
            return Engine.objects.Find(o => o.active && o.name == _name);
        }

        public void SendMessage(string _method, object _value, SendMessageOptions _options)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
                Engine.Send(behaviour, _method, _value);
        }

        private static void Wake(Component _component)
        {
            if (!_component.awoken)
            {
                _component.awoken = true;
                Engine.Send(_component, "Awake", null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken;

        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return gameObject.renderer; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    /// <summary>
    /// Rotation is kept as Euler angles in degrees, applied about z, then x, then y.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        public Transform GetChild(int _index)
        {
            return children[_index];
        }

        public Vector3 TransformDirection(Vector3 _direction)
        {
            Vector3 v = _direction;
            float a = eulerAngles.z * (float)Math.PI / 180f;
            v = new Vector3(v.x * (float)Math.Cos(a) - v.y * (float)Math.Sin(a), v.x * (float)Math.Sin(a) + v.y * (float)Math.Cos(a), v.z);
            a = eulerAngles.x * (float)Math.PI / 180f;
            v = new Vector3(v.x, v.y * (float)Math.Cos(a) - v.z * (float)Math.Sin(a), v.y * (float)Math.Sin(a) + v.z * (float)Math.Cos(a));
            a = eulerAngles.y * (float)Math.PI / 180f;
            return new Vector3(v.x * (float)Math.Cos(a) + v.z * (float)Math.Sin(a), v.y, -v.x * (float)Math.Sin(a) + v.z * (float)Math.Cos(a));
        }
    }

    /// <summary>
    /// Keeps the force and torque that it was given.
    /// </summary>
    public class Rigidbody : Component
    {
        public bool useGravity;
        public Vector3 force;
        public Vector3 torque;

        public void AddForce(Vector3 _force)
        {
            force = force + _force;
        }

        public void AddTorque(Vector3 _torque)
        {
            torque = torque + _torque;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Texture : Object { }

    public class Font : Object { }

    public class AudioClip : Object { }

    /// <summary>
    /// Plays nothing: it keeps what is playing, where, and the one-shots that it played.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool mute;
        public float time;
        public bool isPlaying;
        public readonly List<AudioClip> oneShots = new List<AudioClip>();

        public void Play()
        {
            isPlaying = true;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void Stop()
        {
            isPlaying = false;
            time = 0;
        }

        public void PlayOneShot(AudioClip _clip)
        {
            oneShots.Add(_clip);
        }
    }

    public class TextAsset : Object
    {
        public readonly string text;

        public TextAsset(string _text)
        {
            text = _text;
        }
    }

    public class GUISkin : ScriptableObject
    {
        public Font font;
        public GUIStyle[] customStyles = new GUIStyle[0];
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public Font font;
        public int fontSize;

        /// <summary>
        /// Each character is half the font size wide; a line is the font size high.
        /// </summary>
        public Vector2 CalcSize(GUIContent _content)
        {
            return new Vector2(_content.text.Length * fontSize / 2f, fontSize);
        }
    }

    public class GUIContent
    {
        public string text;

        public GUIContent(string _text)
        {
            text = _text;
        }
    }

    /// <summary>
    /// Draws nothing: it keeps each label drawn this frame, with its rect and colour.
    /// </summary>
    public class GUI
    {
        public static readonly List<(string text, Rect position, Color color)> labels = new List<(string, Rect, Color)>();

        public static void Label(Rect _position, string _text, GUIStyle _style)
        {
            labels.Add((_text, _position, _style.normal.textColor));
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float _x, float _y, float _width, float _height)
        {
            x = _x; y = _y; width = _width; height = _height;
        }

        public Vector2 size { get { return new Vector2(width, height); } }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float _x, float _y)
        {
            x = _x; y = _y;
        }

        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }

        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator /(Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float _x, float _y, float _z)
        {
            x = _x; y = _y; z = _z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float _r, float _g, float _b, float _a)
        {
            r = _r; g = _g; b = _b; a = _a;
        }
    }

    public enum TouchPhase { Began, Moved, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float deltaTime;
    }

    public static class Input
    {
        internal static Touch[] touches = new Touch[0];

        public static int touchCount { get { return touches.Length; } }

        public static Touch GetTouch(int _index)
        {
            return touches[_index];
        }
    }

    public static class Time
    {
        public static float time;
    }

    public static class Screen
    {
        public static int height = 640;
    }

    /// <summary>
    /// Kept in memory for the run.
    /// </summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static bool HasKey(string _key) { return values.ContainsKey(_key); }
        public static int GetInt(string _key) { return values.TryGetValue(_key, out int value) ? value : 0; }
        public static void SetInt(string _key, int _value) { values[_key] = _value; }
    }

    public static class Resources
    {
        public static void UnloadAsset(Object _asset)
        {
            Debug.Log("UnloadAsset " + _asset.name);
        }
    }

    /// <summary>
    /// Scenes are not here: loading one prints its name and keeps it as the level being loaded.
    /// </summary>
    public static class Application
    {
        public static string loadingLevel;

        public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }

        public static void LoadLevelAsync(string _level)
        {
            loadingLevel = _level;
            Debug.Log("LoadLevelAsync " + _level);
        }
    }

    /// <summary>
    /// Game Center is not here: each call succeeds at once and prints what it was given.
    /// </summary>
    public static class Social
    {
        public static readonly SocialPlatforms.LocalUser localUser = new SocialPlatforms.LocalUser();

        public static void ReportProgress(string _achievementId, double _progress, Action<bool> _callback)
        {
            Debug.Log("ReportProgress " + _achievementId + " " + _progress);
            _callback(true);
        }

        public static void ReportScore(long _score, string _board, Action<bool> _callback)
        {
            Debug.Log("ReportScore " + _score + " " + _board);
            _callback(true);
        }
    }

    public static class Debug
    {
        public static void Log(object _message)
        {
            Console.WriteLine(_message);
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    /// <summary>
    /// Login succeeds unless a test sets declines, as when offline or when the user says no.
    /// </summary>
    public class LocalUser
    {
        public bool declines;

        public void Authenticate(Action<bool> _callback)
        {
            Debug.Log("Authenticate");
            _callback(!declines);
        }
    }
}
