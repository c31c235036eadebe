// Stand-in for the Unity engine: only the members that the project calls.
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public static T Instantiate<T>(T original) where T : GameObject
	{
		// The copy keeps the original name, whereas Unity appends (Clone) to it.
		GameObject copy = new(original.name);
		original.components.ForEach(component => copy.Attach((Component)component.MemberwiseClone()));
		return copy as T;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
	static readonly List<GameObject> all = [];
	internal readonly List<Component> components = [];
	public string name;
	public Transform transform = new();

	public GameObject(string name)
	{
		this.name = name;
		all.Add(this);
	}

	internal void Attach(Component component)
	{
		component.gameObject = this;
		components.Add(component);
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new();
		Attach(component);
		typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Searches only this object, unlike Unity, which also searches children.
	/// </summary>
	public T GetComponentInChildren<T>() => GetComponent<T>();
	public static GameObject Find(string name) => all.FindLast(o => o.name == name);
}

public class Transform
{
	public Vector3 position;
	/// <summary>
	/// Forward is fixed here, unlike Unity, where it follows the rotation.
	/// </summary>
	public Vector3 forward => new(0, 0, 1);
}

public class Collider : Component { public Bounds bounds; }

public struct Bounds { public Vector3 size; }

public class TextMesh : Component { public string text; }

public struct Vector3(float x, float y, float z)
{
	public float x = x, y = y, z = z;

	public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
	public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt(Dot(a - b, a - b));
	public static float Angle(Vector3 from, Vector3 to) => MathF.Acos(Math.Clamp(Dot(from, to) / MathF.Sqrt(Dot(from, from) * Dot(to, to)), -1, 1)) * 180 / MathF.PI;
}
