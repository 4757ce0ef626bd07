// Plain stand-in for the Unity engine, which cannot be had here: only the members the game's
// scripts call, and those the host needs to feed a frame and read what was drawn.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion localRotation = Quaternion.AngleAxis(0, Vector3.up);
        // A script's object has no parent, so local is world.
        public Vector3 forward { get { return localRotation * new Vector3(0, 0, 1); } }
        public Vector3 right { get { return localRotation * new Vector3(1, 0, 0); } }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 left { get { return new Vector3(-1, 0, 0); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    // Unity's axes (y up, z forward, x right) turn by the same formulas as System.Numerics'.
    public struct Quaternion
    {
        System.Numerics.Quaternion value;

        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            var unit = System.Numerics.Vector3.Normalize(new System.Numerics.Vector3(axis.x, axis.y, axis.z));
            return new Quaternion { value = System.Numerics.Quaternion.CreateFromAxisAngle(unit, angle * (float)Math.PI / 180f) };
        }

        // The right-hand rotation is applied first.
        public static Quaternion operator *(Quaternion lhs, Quaternion rhs) { return new Quaternion { value = lhs.value * rhs.value }; }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            var turned = System.Numerics.Vector3.Transform(new System.Numerics.Vector3(point.x, point.y, point.z), rotation.value);
            return new Vector3(turned.X, turned.Y, turned.Z);
        }
    }

    public static class Input
    {
        // The value each axis has, set by whoever runs the frames.
        public static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            float value;
            axes.TryGetValue(axisName, out value);
            return value;
        }
    }

    public static class Time
    {
        // The seconds of the current frame, set by whoever runs the frames.
        public static float deltaTime;
    }

    public static class PlayerPrefs
    {
        // Held in memory only.
        public static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value) { ints[key] = value; }

        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }
    }

    public static class Application
    {
        // The scene last asked for; the host loads no scene.
        public static string loadedLevelName;

        public static void LoadLevel(string name) { loadedLevelName = name; }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    // Nothing is laid out here, so where a label stands is not kept.
    public struct Rect
    {
        public Rect(float x, float y, float width, float height) { }
    }

    public static class GUI
    {
        // What the last label drew, so that the host can show it.
        public static string lastText;
        public static GUIStyle lastStyle;

        public static void Label(Rect position, string text, GUIStyle style)
        {
            lastText = text;
            lastStyle = style;
        }
    }
}
