// Stand-in for the Unity engine, not the engine: objects, components, transforms and the camera,
// only the members that DordeTia's scripts, its example and its tests call.
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object
    {
        // Calls the component's method of that name, public or not, as the engine calls Awake
        // when a scene starts.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public class Transform : Object
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
    }

    // An orthographic camera; screen point (0, 0) is its bottom-left corner.
    public class Camera : Object
    {
        public static Camera main;

        public Transform transform = new Transform();
        public float orthographicSize = 5;
        public int pixelWidth = 1920, pixelHeight = 1080;
        public float aspect => (float)pixelWidth / pixelHeight;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 center = transform.position;
            return new Vector3(
                center.x + (position.x / pixelWidth * 2 - 1) * orthographicSize * aspect,
                center.y + (position.y / pixelHeight * 2 - 1) * orthographicSize,
                center.z + position.z);
        }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Object
    {
        public Sprite sprite;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Random
    {
        // The maximum is excluded.
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}
