// A plain stand-in for the Unity engine: no renderer, no physics, no editor. It holds only what the
// games' scripts call, and the little the example needs to play the host's part: a scene of objects
// and one frame step.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		// Copies the object and each of its components with their field values into the scene.
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject(original.name);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = original.transform.localScale;
			foreach (var c in original.components)
			{
				copy.Add((Component)c.MemberwiseClone());
			}
			return copy;
		}

		public static void Destroy(GameObject obj)
		{
			obj.destroyed = true;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();
		internal bool destroyed;
		readonly bool prefab;

		// A prefab is no part of the scene: it runs nothing and Find doesn't see it.
		public GameObject(string name, bool prefab = false)
		{
			this.name = name;
			this.prefab = prefab;
			if (!prefab)
			{
				Scene.objects.Add(this);
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Add(new T());
		}

		internal Component Add(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (!prefab)
			{
				Scene.components.Add(c);
			}
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return Scene.objects.FirstOrDefault(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		internal bool started;

		internal void Call(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform
	{
		public Transform parent;
		Vector3 local;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);

		// In the world: a child follows its parent.
		public Vector3 position
		{
			get => parent == null ? local : parent.position + local;
			set => local = parent == null ? value : value - parent.position;
		}

		public void Translate(Vector3 translation)
		{
			position += translation;
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		// Turns by z degrees about z, the one axis that the 2D scripts turn.
		public void Rotate(float x, float y, float z)
		{
			double half = z * System.Math.PI / 360;
			float s = (float)System.Math.Sin(half), c = (float)System.Math.Cos(half);
			var q = rotation;
			rotation = new Quaternion(q.x * c + q.y * s, q.y * c - q.x * s, q.z * c + q.w * s, q.w * c - q.z * s);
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

		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime => 1f / 60;
	}

	public enum KeyCode
	{
		A, D, S, Escape
	}

	public static class Input
	{
		internal static HashSet<string> held = new HashSet<string>(), before = new HashSet<string>();

		public static bool GetKey(string name) => held.Contains(name);
		public static bool GetKeyDown(string name) => held.Contains(name) && !before.Contains(name);
		public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLower());
		public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLower());
	}

	public static class Application
	{
		internal static bool quit;

		public static void Quit()
		{
			quit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) => (int)System.Math.Round(f);
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max) => random.Next(min, max);
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}

	// The scene the example builds, and its frames.
	public static class Scene
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Component> components = new List<Component>();

		public static void New()
		{
			objects.Clear();
			components.Clear();
			Input.held.Clear();
			Time.time = 0;
			Application.quit = false;
		}

		// Plays one frame with these keys held; false once a script has quit.
		public static bool Step(params string[] keys)
		{
			Input.before = Input.held;
			Input.held = new HashSet<string>(keys);
			Time.time += Time.deltaTime;
			var live = components.ToList();
			foreach (var c in live.Where(c => !c.started))
			{
				c.started = true;
				c.Call("Start");
			}
			foreach (var c in live)
			{
				c.Call("Update");
			}
			objects.RemoveAll(o => o.destroyed);
			components.RemoveAll(c => c.gameObject.destroyed);
			return !Application.quit;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
