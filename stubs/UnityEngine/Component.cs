// Stands in for the Unity engine: the components that a GameObject carries.
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public Collider collider => gameObject.GetComponent<Collider>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // What the player loop may call: enabled, on an active object, not destroyed.
        internal bool Runs => enabled && !destroyed && gameObject.activeSelf;

        public void Invoke(string methodName, float time) => PlayerLoop.Schedule(this, methodName, time);

        public static void print(object message) => Debug.Log(message);

        internal void Call(string methodName, params object[] args)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : args, null);
        }
    }

    public class Collider : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;

        // Moves along the object's own axes.
        public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);
    }
}
