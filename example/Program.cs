/*
 * Runs three demonstrations in turn. The first round-trips a RewardItems record and list through a
 * byte stream. The second serializes an ArenaRankProperty, then reads it with its receive node.
 * The third drives a Trail component through Start and four LateUpdate frames, with the clock set
 * by hand. Each one builds its own streams and objects and prints what it got.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Records();
		Node();
		DriveTrail();
	}

	// A record and a list of it, written to bytes and read back.
	private static void Records()
	{
		RewardItems item = new RewardItems { ItemType = 1, ItemID = 1001, ItemCount = 5 };
		List<RewardItems> list = new List<RewardItems> { item, new RewardItems { ItemType = 2, ItemID = 2002, ItemCount = 50 } };
		ViOStream OS = new ViOStream();
		// The item and the list share one stream back to back, so the reads below must take them
		// in the same order, item first.
		RewardItemsSerializer.Append(OS, item);
		RewardItemsSerializer.Append(OS, list);
		Console.WriteLine("Wrote {0} bytes: {1}", OS.GetBuffer().Length, BitConverter.ToString(OS.GetBuffer()));

		ViIStream IS = new ViIStream(OS.GetBuffer());
		RewardItems readItem;
		List<RewardItems> readList;
		RewardItemsSerializer.Read(IS, out readItem);
		RewardItemsSerializer.Read(IS, out readList);
		Console.WriteLine("Read back: {0}", Format(readItem));
		foreach (RewardItems entry in readList) Console.WriteLine("  list item: {0}", Format(entry));
	}

	// A node started from the bytes its record's serializer wrote, converted back to the record.
	private static void Node()
	{
		ArenaRankProperty rank = new ArenaRankProperty { ArenaRank = 3, PlayerLevel = 45, PlayerID = 10001, ServantTemplateID = 12, PlayerName = "Lin", FightPower = 87000, SuccessCount = 20, FailedCount = 4 };
		rank.DefenceList.Element1 = new ArenaDefenceProperty { ID = 501, TemplateID = 12, Level = 45, Rank = 3, Star = 5, FightPower = 30000 };
		ViOStream OS = new ViOStream();
		ArenaRankPropertySerializer.Append(OS, rank);

		ReceiveDataArenaRankProperty node = new ReceiveDataArenaRankProperty();
		// One Start call reads the whole record from the start of the buffer, with no entity
		// passed.
		node.Start((byte)ViGameLogicChannel.OWN_CLIENT, new ViIStream(OS.GetBuffer()), null);
		ArenaRankProperty received = node;
		Console.WriteLine("Node read: rank {0}, {1} (level {2}, fight power {3}), defender 1: hero {4} star {5}",
			received.ArenaRank, received.PlayerName, received.PlayerLevel, received.FightPower, received.DefenceList.Element1.TemplateID, received.DefenceList.Element1.Star);
	}

	private static string Format(RewardItems item)
	{
		return string.Format("type {0}, id {1}, count {2}", item.ItemType, item.ItemID, item.ItemCount);
	}

	// Does the host's part for Trail: one object with a mesh, started once, then moved and turned
	// frame by frame while time advances.
	private static void DriveTrail()
	{
		GameObject gameObject = new GameObject();
		gameObject.AddComponent<MeshFilter>();
		gameObject.AddComponent<MeshRenderer>();
		Trail trail = gameObject.AddComponent<Trail>();
		trail.MaxSectionCount = 8;
		Transform transform = gameObject.GetComponent<Transform>();

		// Time starts at 0 before Start, and each frame adds 0.05, so after four frames Time.time
		// is 0.2.
		Time.time = 0;
		gameObject.SendMessage("Start");
		for (int frame = 0; frame < 4; ++frame)
		{
			// Four frames of 0.5 along x and 10 degrees about z add up to 2 units and 40 degrees.
			transform.position = transform.position + new Vector3(0.5f, 0, 0);
			transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, 10);
			Time.deltaTime = 0.05f;
			Time.time += Time.deltaTime;
			gameObject.SendMessage("LateUpdate");
		}

		Vector3[] vertices = gameObject.GetComponent<MeshFilter>().mesh.vertices;
		Console.WriteLine("Trail mesh, local space, newest section first (bottom | top):");
		// Vertices are read in pairs. The test index + 1 < Length stops before a lone last vertex,
		// and index / 2 numbers the pair, so index 6 prints as section 3.
		for (int index = 0; index + 1 < vertices.Length; index += 2)
		{
			// A pair whose two vertices are equal is skipped, so the printed section numbers can
			// have gaps.
			if (vertices[index] == vertices[index + 1]) continue;
			Console.WriteLine("  section {0}: {1} | {2}", index / 2, Format(vertices[index]), Format(vertices[index + 1]));
		}
	}

	private static string Format(Vector3 v)
	{
		// F3 with invariant culture prints 0.5 as 0.500 in any locale.
		return string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", v.x, v.y, v.z);
	}
}
