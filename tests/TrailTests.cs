/*
 * Drives the Trail component by hand: Make adds the mesh components and the Trail and sends Start,
 * and Frames moves the object and sends LateUpdate with a 0.1 s step. The tests read the resulting
 * mesh as pairs of bottom and top vertices, one pair per section. They check section geometry,
 * fading after LifeTime, the MaxSectionCount cap and ClearTrail.
 */
using UnityEngine;
using Xunit;

public class TrailTests
{
	private static Trail Make(GameObject gameObject, int maxSectionCount)
	{
		gameObject.AddComponent<MeshFilter>();
		gameObject.AddComponent<MeshRenderer>();
		Trail trail = gameObject.AddComponent<Trail>();
		trail.MaxSectionCount = maxSectionCount;
		// Time is reset before Start so each test's frame times begin at 0.
		Time.time = 0;
		gameObject.SendMessage("Start");
		return trail;
	}

	// Moves the object by step each frame of 0.1 s, as the host would between LateUpdates.
	private static void Frames(GameObject gameObject, int count, Vector3 step)
	{
		for (int frame = 0; frame < count; ++frame)
		{
			gameObject.GetComponent<Transform>().position = gameObject.GetComponent<Transform>().position + step;
			// Time.time is advanced by deltaTime, keeping the two consistent for the component's
			// age checks.
			Time.deltaTime = 0.1f;
			Time.time += Time.deltaTime;
			gameObject.SendMessage("LateUpdate");
		}
	}

	// The section pairs: a section's top vertex differs from its bottom one; unused ones do not.
	private static int SectionCount(Mesh mesh)
	{
		int count = 0;
		// Vertices are read in pairs; a pair with equal top and bottom is counted as unused.
		for (int index = 0; index + 1 < mesh.vertices.Length; index += 2)
		{
			if (mesh.vertices[index + 1] != mesh.vertices[index]) ++count;
		}
		return count;
	}

	[Fact]
	public void MovingObjectLeavesSectionsHeightApartAlongLocalUp()
	{
		GameObject gameObject = new GameObject();
		gameObject.GetComponent<Transform>().eulerAngles = new Vector3(0, 0, 90);
		Trail trail = Make(gameObject, 300);

		Frames(gameObject, 3, new Vector3(1, 0, 0));

		Mesh mesh = gameObject.GetComponent<MeshFilter>().mesh;
		int sections = SectionCount(mesh);
		Assert.True(sections >= 2);
		for (int index = 0; index < sections; ++index)
		{
			Vector3 bottom = mesh.vertices[index * 2];
			Vector3 top = mesh.vertices[index * 2 + 1];
			// In the mesh, each section's top is exactly Height above its bottom on Y.
			Assert.True(top - bottom == new Vector3(0, trail.Height, 0));
			// Turned a quarter about Z, the object moves along its local -Y, so the points it
			// leaves behind lie on its local +Y axis.
			Assert.InRange(bottom.x, -1e-4f, 1e-4f);
			Assert.True(bottom.y >= -1e-4f);
		}
		// Three moves of 1 unit put the newest section more than 1 unit beyond the first along Y.
		Assert.True(mesh.vertices[(sections - 1) * 2].y > mesh.vertices[0].y + 1);
	}

	[Fact]
	public void SectionsOlderThanLifeTimeFadeOut()
	{
		GameObject gameObject = new GameObject();
		Trail trail = Make(gameObject, 300);
		Frames(gameObject, 3, new Vector3(1, 0, 0));
		Assert.True(SectionCount(gameObject.GetComponent<MeshFilter>().mesh) >= 2);

		// With no movement, LifeTime / 0.1 frames plus two more carry every section past LifeTime.
		Frames(gameObject, (int)(trail.LifeTime / 0.1f) + 2, Vector3.zero);

		Assert.Empty(gameObject.GetComponent<MeshFilter>().mesh.vertices);
	}

	[Fact]
	public void SectionCountNeverPassesMaxSectionCount()
	{
		GameObject gameObject = new GameObject();
		Make(gameObject, 5);

		Frames(gameObject, 10, new Vector3(1, 0, 0));

		Mesh mesh = gameObject.GetComponent<MeshFilter>().mesh;
		// With a cap of 5, ten moving frames yield 10 vertices, 5 pairs, all of them in use.
		Assert.Equal(10, mesh.vertices.Length);
		Assert.Equal(5, SectionCount(mesh));
	}

	[Fact]
	public void ClearTrailEmptiesTheMesh()
	{
		GameObject gameObject = new GameObject();
		Trail trail = Make(gameObject, 300);
		Frames(gameObject, 3, new Vector3(1, 0, 0));

		// ClearTrail must empty both the vertex and triangle arrays.
		trail.ClearTrail();

		Mesh mesh = gameObject.GetComponent<MeshFilter>().mesh;
		Assert.Empty(mesh.vertices);
		Assert.Empty(mesh.triangles);
	}
}
