using System;
using System.Globalization;
using UnityEngine;

// Does the host's part for Trail: one object with a mesh, started once, then moved and turned frame
// by frame while time advances.
public static class Program
{
	public static void Main()
	{
		GameObject gameObject = new GameObject();
		gameObject.AddComponent<MeshFilter>();
		gameObject.AddComponent<MeshRenderer>();
		Trail trail = gameObject.AddComponent<Trail>();
		trail.MaxSectionCount = 8;
		Transform transform = gameObject.GetComponent<Transform>();

		Time.time = 0;
		gameObject.SendMessage("Start");
		for (int frame = 0; frame < 4; ++frame)
		{
			transform.position = transform.position + new Vector3(0.5f, 0, 0);
			transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, 10);
			Time.deltaTime = 0.05f;
			Time.time += Time.deltaTime;
			gameObject.SendMessage("LateUpdate");
		}

		Vector3[] vertices = gameObject.GetComponent<MeshFilter>().mesh.vertices;
		Console.WriteLine("Trail mesh, local space, newest section first (bottom | top):");
		for (int index = 0; index + 1 < vertices.Length; index += 2)
		{
			if (vertices[index] == vertices[index + 1]) continue;
			Console.WriteLine("  section {0}: {1} | {2}", index / 2, Format(vertices[index]), Format(vertices[index + 1]));
		}
	}

	private static string Format(Vector3 v)
	{
		return string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", v.x, v.y, v.z);
	}
}
