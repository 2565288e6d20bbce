// Stand-in for the Unity engine, no physics: only what the scripts call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
global using Mathf = float;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class UnityNames {
    extension(Vector3 vector)
    {
        public float x => vector.X;
        public float y => vector.Y;
        public float z => vector.Z;
        public float magnitude => vector.Length();
        public static Vector3 zero => Vector3.Zero;
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 up => Vector3.UnitY;
    }

    extension(Quaternion)
    {
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(float.DegreesToRadians(y), float.DegreesToRadians(x), float.DegreesToRadians(z));
    }
}

public static class Time {
    /// <summary>
    /// Fixed at 0.02 here; Unity measures deltaTime each frame.
    /// </summary>
    public static float deltaTime => 0.02f;
}

public record struct Color(float r, float g, float b, float a);

public static class Random {
    public static Color ColorHSV()
    {
        System.Random random = System.Random.Shared;
        return new Color(random.NextSingle(), random.NextSingle(), random.NextSingle(), 1f);
    }
}

public class Material {
    public Color color;
}

public class GameObject {
    public Transform transform = new Transform();
    public List<Component> components = new List<Component>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        // A missing method is skipped silently here; Unity's SendMessage by default logs an error
        // when no component receives it.
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    public static implicit operator bool(GameObject gameObject) => gameObject != null;
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
}

public class MonoBehaviour : Component {
}

public class Transform {
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.forward, rotation);
}

public class Renderer : Component {
    public Material material = new Material();
}

public enum ForceMode { Acceleration }

public class Rigidbody : Component {
    public Vector3 velocity;
    public Vector3 angularVelocity;

    /// <summary>
    /// Nothing here moves transform.position by velocity, unlike Unity's physics.
    /// </summary>
    public void AddRelativeForce(Vector3 force, ForceMode mode) => velocity += Relative(force);
    public void AddRelativeTorque(Vector3 torque, ForceMode mode) => angularVelocity += Relative(torque);

    Vector3 Relative(Vector3 acceleration) => Vector3.Transform(acceleration, transform.rotation) * Time.deltaTime;
}
