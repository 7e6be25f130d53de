// Stand-in for the Unity engine, with only the members that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        private readonly List<(string name, float next, float rate)> repeats = new();

        // Calls a method by name, public or private, as the engine does.
        public void SendMessage(string name)
        {
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }

        public void InvokeRepeating(string name, float time, float rate) => repeats.Add((name, time, rate));

        // The engine's clock: calls each repeat as often as it is due by now.
        public void RunRepeats(float now)
        {
            for (int i = 0; i < repeats.Count; i++)
            {
                for (var r = repeats[i]; r.next <= now; r.next += r.rate, repeats[i] = r)
                {
                    SendMessage(r.name);
                }
            }
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseDown;

        public static bool GetMouseButtonDown(int button) => mouseDown;
    }

    public class Camera
    {
        public static Camera main = new();

        // Orthographic: the ray starts at the screen point.
        public Ray ScreenPointToRay(Vector3 p) => new Ray { origin = p };
    }

    public static class Physics
    {
        // Squares facing the camera: centre x, y, depth z, half side.
        public static List<(float x, float y, float z, float half)> colliders = new();

        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            hit = default;
            Vector3 o = ray.origin;
            return colliders.Exists(c => Math.Abs(o.x - c.x) <= c.half && Math.Abs(o.y - c.y) <= c.half && c.z - o.z <= maxDistance);
        }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => Environment.MachineName;
    }
}
