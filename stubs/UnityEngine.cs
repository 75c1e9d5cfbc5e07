// Stand-in for the Unity engine: only what the scripts use. Turns are about y alone.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public record struct Vector3(float x, float y, float z);

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);

        /// <summary>
        /// Angles exactly 180 apart give -180 here, where Unity gives 180.
        /// </summary>
        public static float DeltaAngle(float current, float target) => ((target - current) % 360 + 540) % 360 - 180;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform
    {
        public Transform parent;
        public Vector3 localPosition, localEulerAngles, localScale;

        /// <summary>
        /// A negative yaw stays negative here, while Unity reports angles from 0 to 360.
        /// </summary>
        public Vector3 eulerAngles => new Vector3(0, (localEulerAngles.y + (parent?.eulerAngles.y ?? 0)) % 360, 0);
    }

    public class Component
    {
        public GameObject gameObject = new GameObject();
        public Transform transform = new Transform();

        public void SendMessage(string methodName, params object[] value) =>
            GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, value);
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }
}
