// A plain stand-in for the Unity engine: what src/ calls, and what a host needs to run it.
using System.Reflection;
using static UnityEngine.SceneManagement.SceneManager;

namespace UnityEngine;

public class SerializeField : Attribute { }
public enum KeyCode { Escape }
public struct Vector3 { public float z; }
public struct Quaternion { public Vector3 eulerAngles; }
public class Transform { public Quaternion rotation; }
public class Collision2D { }
public class Collider2D : Component { }
public class SurfaceEffector2D : Component { public float speed, forceScale; }
public static class Time { public static float deltaTime, time; }
public class Object { public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault(); }
public class MonoBehaviour : Component { public void Invoke(string method, float time) => invokes.Add((() => Call(method), Time.time + time)); }
/// <summary>
/// In this stub, AddTorque adds the torque straight to angularVelocity, unlike Unity, which scales
/// it by the body's inertia and the physics step.
/// </summary>
public class Rigidbody2D : Component { public float angularVelocity; public void AddTorque(float torque) => angularVelocity += torque; }
public class ParticleSystem : Component { public bool isPlaying; public void Play() => isPlaying = true; public void Stop() => isPlaying = false; }
public static class Application { public static int targetFrameRate; public static bool hasQuit; public static void Quit() => hasQuit = true; }

public static class Input
{
    public static readonly Dictionary<object, float> held = new();
    public static float GetAxis(string axis) => held.GetValueOrDefault(axis);
    public static bool GetKey(KeyCode key) => held.ContainsKey(key);
}

public class GameObject
{
    public string tag;
    public GameObject parent;
    public Transform transform = new();
    internal IEnumerable<Component> components => scene.Where(c => c.gameObject == this);
    /// <summary>
    /// A method that no component has is skipped silently here, unlike Unity, whose SendMessage by
    /// default logs an error when there is no receiver.
    /// </summary>
    public void SendMessage(string method, object value) => components.ToList().ForEach(c => c.Call(method, value));

    // Each component is enabled once added.
    public GameObject(params Type[] types)
    {
        foreach (Component component in types.Select(Activator.CreateInstance))
        {
            component.gameObject = this;
            scene.Add(component);
            component.Call("OnEnable");
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public T GetComponentInChildren<T>() => scene.Where(c => c.gameObject == gameObject || c.gameObject.parent == gameObject).OfType<T>().FirstOrDefault();

    // By name, as scripts' methods are private.
    internal void Call(string method, object value = null) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value == null ? null : new[] { value });
}
