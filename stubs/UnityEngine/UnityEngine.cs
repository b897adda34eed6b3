// Stand-in for the Unity engine, which does not run here: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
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

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	// A named node holding its children and a plainly stored position.
	public class Transform
	{
		public string name;
		/// <summary>
		/// Stored alone, unlike Unity, where moving a parent moves its children.
		/// </summary>
		public Vector3 position;
		private List<Transform> children = new List<Transform>();

		public Transform parent
		{
			set { value.children.Add(this); }
		}

		// The direct child of that name, null where there is none.
		public Transform Find(string name)
		{
			return children.Find(child => child.name == name);
		}
	}

	public class GameObject
	{
		public Transform transform;

		public GameObject(string name)
		{
			transform = new Transform { name = name };
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T();
			component.transform = transform;
			return component;
		}
	}

	public class MonoBehaviour
	{
		public Transform transform;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
