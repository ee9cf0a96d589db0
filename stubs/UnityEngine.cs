// Stand-in for the Unity engine's UnityEngine API, which is not here: only the members that the
// scripts in src/ and the example call. Nothing is drawn. Every GameObject made is kept in one list
// for Find; the example does the engine's part through AddComponent, SendMessage, Time.time and
// Input.keyDownThisFrame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } }

		public Transform transform { get { return gameObject.transform; } }

		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The scene: every object made since the example last cleared it.
		/// </summary>
		public static readonly List<GameObject> all = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		public string tag;

		public Transform transform = new Transform();

		public Renderer renderer = new Renderer();

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public static GameObject Find(string name)
		{
			return all.Find(o => o.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return all.Find(o => o.tag == tag);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		/// <summary>
		/// Calls the named method, public or not, on each enabled script of this object, as the
		/// engine calls Start, Update and OnMouseDown. A script's exception reaches the caller.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
			{
				if (component is Behaviour && !((Behaviour)component).enabled) continue;
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (method != null) method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class Transform
	{
		public Vector3 position { get; set; }

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
	}

	public class Renderer
	{
		public Material material { get; set; }
	}

	/// <summary>
	/// A blank placeholder: there is no art, so a material is only the name it was loaded by.
	/// </summary>
	public class Material : Object
	{
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			return new Material { name = path };
		}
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

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public static class Mathf
	{
		public static float Pow(float f, float p)
		{
			return (float)Math.Pow(f, p);
		}

		public static float Floor(float f)
		{
			return (float)Math.Floor(f);
		}

		public static int FloorToInt(float f)
		{
			return (int)Math.Floor(f);
		}
	}

	public static class Time
	{
		/// <summary>
		/// Seconds since the game started; the example moves it on each frame.
		/// </summary>
		public static float time;
	}

	public static class Input
	{
		/// <summary>
		/// The key name ("a", "tab", "return", ...) pressed in this frame, or null; the example
		/// sets it for one frame.
		/// </summary>
		public static string keyDownThisFrame;

		public static bool GetKeyDown(string name)
		{
			return name == keyDownThisFrame;
		}
	}

	public static class Application
	{
		/// <summary>
		/// There is no web page to run the script in, so it is written to standard output.
		/// </summary>
		public static void ExternalEval(string script)
		{
			Console.WriteLine("ExternalEval: " + script);
		}
	}
}
