// Stand-in for the Unity engine (UnityEngine): only the members that the game's scripts call.
// A GameObject here is a flag and a name; nothing is drawn.
using System;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Each object keeps its own name in this stub. In Unity a component's name is its
        /// GameObject's name, and new GameObject() is named "New Game Object".
        /// </summary>
        public string name { get; set; } = "";
    }

    public class GameObject : Object
    {
        public readonly Transform transform;
        public GameObject() { transform = new Transform(this); }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// Only the flag is set here, while Unity also calls OnEnable or OnDisable on the object's
        /// components.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class Component : Object
    {
        public GameObject gameObject = new GameObject();
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }

    public class Transform
    {
        public readonly GameObject gameObject;
        public Transform parent;
        public Vector3 position;
        public Transform(GameObject gameObject) { this.gameObject = gameObject; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color blue { get { return new Color(0, 0, 1); } }
        public static Color gray { get { return new Color(.5f, .5f, .5f); } }
        public static bool operator ==(Color l, Color r) { return l.r == r.r && l.g == r.g && l.b == r.b && l.a == r.a; }
        public static bool operator !=(Color l, Color r) { return !(l == r); }
        public override bool Equals(object o) { return o is Color c && this == c; }
        public override int GetHashCode() { return HashCode.Combine(r, g, b, a); }
        /// <summary>
        /// This gives red, blue and gray as names, unlike Unity, whose Color.ToString always gives
        /// the RGBA form.
        /// </summary>
        public override string ToString() { return this == red ? "red" : this == blue ? "blue" : this == gray ? "gray" : $"RGBA({r}, {g}, {b}, {a})"; }
    }

    public static class Debug
    {
        // The player log: standard error.
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    public static class Random
    {
        static System.Random source = new System.Random();
        public static void InitState(int seed) { source = new System.Random(seed); }
        // As Unity's: min inclusive, max exclusive for ints.
        public static int Range(int minInclusive, int maxExclusive) { return maxExclusive <= minInclusive ? minInclusive : source.Next(minInclusive, maxExclusive); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color;
    }

    public class Image : Graphic { }
    public class Button : Behaviour { }
}

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Assertions { }
