// Stand-in for Unity, which does not run here: the members the scripts and example call; it prints what Unity would play, show or push.
global using Vector3 = System.Numerics.Vector3;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
	public string name;
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
	{
		Console.WriteLine($"{original.name} at {position}");
		return new() { name = original.name };
	}
	public static void Destroy(Object obj, float t) { }
}

public class GameObject : Object
{
	public Component[] components;
	public Transform transform = new();
	public GameObject(params Component[] components)
	{
		foreach (var c in this.components = components) c.gameObject = this;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Calls the method on this component only, unlike Unity, which calls it on every MonoBehaviour
	/// of the game object.
	/// </summary>
	public void SendMessage(string method, params object[] value) => GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, value);
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class AudioClip : Object { }
public class Transform { public Vector3 position, forward; }

public class AudioSource : Component
{
	public float pitch = 1;
	public void PlayOneShot(AudioClip clip) => Console.WriteLine($"{clip.name} at pitch {pitch}");
}

public class Animator : Component { public void Play(string state, int layer, float time) => Console.WriteLine(state); }
public class Rigidbody : Component { public void AddForce(Vector3 force) => Console.WriteLine($"pushed by {force}"); }

public record struct RaycastHit(Collider collider, Vector3 point, Vector3 normal) { public Rigidbody rigidbody => collider?.GetComponent<Rigidbody>(); }

public struct Quaternion { public static Quaternion LookRotation(Vector3 forward) => default; }

public static class Input { public static string buttonDown; public static bool GetButtonDown(string button) => button == buttonDown; }

public static class Time { public static float time; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public static class Physics
{
	public static RaycastHit target;
	/// <summary>
	/// Ignores direction and returns the fixed target when it lies within maxDistance of origin,
	/// unlike Unity, which casts the ray through the scene.
	/// </summary>
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) => (hit = target).collider != null && Vector3.Distance(origin, hit.point) <= maxDistance;
}
