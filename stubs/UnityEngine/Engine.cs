// Stand-in for the Unity engine (UnityEngine): game objects, components, meshes and time, with
// what the host program does for a component (adding it, calling its messages) left to the caller.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		private List<Component> _components = new List<Component>();

		public GameObject()
		{
			AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in _components)
			{
				if (component is T) return (T)component;
			}
			return null;
		}

		// Calls the method of that name, public or private, on every component that has one.
		public void SendMessage(string methodName)
		{
			foreach (Component component in _components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.GetComponent<Transform>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component { }

	/// <summary>
	/// A transform with no parent: its local position is its world position. Euler angles are in
	/// degrees and turn a direction about Z, then X, then Y.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;

		public Vector3 localPosition { get { return position; } set { position = value; } }

		public Vector3 TransformDirection(Vector3 direction)
		{
			float[,] r = Rotation();
			return new Vector3(
				r[0, 0] * direction.x + r[0, 1] * direction.y + r[0, 2] * direction.z,
				r[1, 0] * direction.x + r[1, 1] * direction.y + r[1, 2] * direction.z,
				r[2, 0] * direction.x + r[2, 1] * direction.y + r[2, 2] * direction.z);
		}

		// The inverse of a rotation is its transpose; the translation is undone first.
		public Matrix4x4 worldToLocalMatrix
		{
			get
			{
				float[,] r = Rotation();
				float[,] m = new float[4, 4];
				for (int row = 0; row < 3; ++row)
				{
					for (int column = 0; column < 3; ++column) m[row, column] = r[column, row];
					m[row, 3] = -(r[0, row] * position.x + r[1, row] * position.y + r[2, row] * position.z);
				}
				m[3, 3] = 1;
				return new Matrix4x4 { m = m };
			}
		}

		private float[,] Rotation()
		{
			float[,] z = Axis(eulerAngles.z, 0, 1);
			float[,] x = Axis(eulerAngles.x, 1, 2);
			float[,] y = Axis(eulerAngles.y, 2, 0);
			return Multiply(y, Multiply(x, z));
		}

		// A rotation in the plane of axes a and b, turning a towards b.
		private static float[,] Axis(float degrees, int a, int b)
		{
			double radians = degrees * Math.PI / 180.0;
			float[,] r = new float[3, 3];
			r[0, 0] = r[1, 1] = r[2, 2] = 1;
			r[a, a] = r[b, b] = (float)Math.Cos(radians);
			r[b, a] = (float)Math.Sin(radians);
			r[a, b] = -r[b, a];
			return r;
		}

		private static float[,] Multiply(float[,] left, float[,] right)
		{
			float[,] result = new float[3, 3];
			for (int row = 0; row < 3; ++row)
				for (int column = 0; column < 3; ++column)
					for (int k = 0; k < 3; ++k) result[row, column] += left[row, k] * right[k, column];
			return result;
		}
	}

	public class Mesh
	{
		private Vector3[] _vertices = new Vector3[0];
		private Color[] _colors = new Color[0];
		private Vector2[] _uv = new Vector2[0];
		private int[] _triangles = new int[0];

		// The mesh keeps copies, so later changes to the caller's arrays do not reach it.
		public Vector3[] vertices { get { return _vertices; } set { _vertices = (Vector3[])value.Clone(); } }
		public Color[] colors { get { return _colors; } set { _colors = (Color[])value.Clone(); } }
		public Vector2[] uv { get { return _uv; } set { _uv = (Vector2[])value.Clone(); } }
		public int[] triangles { get { return _triangles; } set { _triangles = (int[])value.Clone(); } }

		public void Clear()
		{
			_vertices = new Vector3[0];
			_colors = new Color[0];
			_uv = new Vector2[0];
			_triangles = new int[0];
		}
	}

	public class MeshFilter : Component
	{
		private Mesh _mesh;
		public Mesh mesh { get { return _mesh ?? (_mesh = new Mesh()); } set { _mesh = value; } }
	}

	public class Material
	{
		private Dictionary<string, Color> _colors = new Dictionary<string, Color>();

		public void SetColor(string name, Color color)
		{
			_colors[name] = color;
		}
	}

	public class MeshRenderer : Component
	{
		private Material _material;
		public Material material { get { return _material ?? (_material = new Material()); } }
	}

	// The host advances these before each frame.
	public static class Time
	{
		public static float time;
		public static float deltaTime;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}
}
