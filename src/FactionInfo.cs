/*
 * Converts a set of faction-related struct types to and from two formats: a binary form written to
 * ViOStream and read from ViIStream, and a text form read from ViStringIStream. Each type's Append
 * writes its fields in a fixed order, and both Read overloads must consume them in that same
 * order; a field moved in one method but not the others misaligns every value after it. Holder
 * types with Element0 to Element9 are written as ten consecutive records with no count, while
 * List<T> values carry a leading Int32 count. Composite records call the other serializers here,
 * so a faction record embeds ten tech entries and ten space entries, and a member record embeds
 * ten space rank entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
////////////////////////////////////////////////
///WARNING:本文件自动从FactionInfo生成，请不要修改///
////////////////////////////////////////////////

public static class FactionTechPropertyListSerializer
{
	/// <summary>
	/// Writes exactly ten FactionTechProperty records back to back, with no count or separator, so
	/// the reader knows where the value ends only because the number of elements is fixed.
	/// </summary>
	public static void Append(ViOStream OS, FactionTechPropertyList value)
	{
		FactionTechPropertySerializer.Append(OS, value.Element0);
		FactionTechPropertySerializer.Append(OS, value.Element1);
		FactionTechPropertySerializer.Append(OS, value.Element2);
		FactionTechPropertySerializer.Append(OS, value.Element3);
		FactionTechPropertySerializer.Append(OS, value.Element4);
		FactionTechPropertySerializer.Append(OS, value.Element5);
		FactionTechPropertySerializer.Append(OS, value.Element6);
		FactionTechPropertySerializer.Append(OS, value.Element7);
		FactionTechPropertySerializer.Append(OS, value.Element8);
		FactionTechPropertySerializer.Append(OS, value.Element9);
	}

	/// <summary>
	/// Writes the Int32 element count and then each element through the single-value Append, in
	/// list order. For example, three entries produce a count of 3 followed by thirty
	/// FactionTechProperty records. A null list throws on list.Count, so an empty list is the way
	/// to send no elements.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionTechPropertyList> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Fills value field by field through out arguments. This compiles only because the type is a
	/// struct, and it requires that every ElementN be assigned here. The method returns no status
	/// to its caller.
	/// </summary>
	public static void Read(ViIStream IS, out FactionTechPropertyList value)
	{
		FactionTechPropertySerializer.Read(IS, out value.Element0);
		FactionTechPropertySerializer.Read(IS, out value.Element1);
		FactionTechPropertySerializer.Read(IS, out value.Element2);
		FactionTechPropertySerializer.Read(IS, out value.Element3);
		FactionTechPropertySerializer.Read(IS, out value.Element4);
		FactionTechPropertySerializer.Read(IS, out value.Element5);
		FactionTechPropertySerializer.Read(IS, out value.Element6);
		FactionTechPropertySerializer.Read(IS, out value.Element7);
		FactionTechPropertySerializer.Read(IS, out value.Element8);
		FactionTechPropertySerializer.Read(IS, out value.Element9);
	}

	/// <summary>
	/// Reads the Int32 count that the list Append writes, then that many ten-element records.
	/// </summary>
	public static void Read(ViIStream IS, out List<FactionTechPropertyList> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// A count larger than IS.RemainLength cannot be backed by the bytes left, so the list
		// comes back empty instead of being read. For example, a count of 50 with RemainLength 20
		// yields an empty list. The count itself has already been consumed, so the stream stays
		// positioned just after it. A negative count is refused the same way.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionTechPropertyList>();
			return;
		}

		// The check above keeps this capacity no larger than RemainLength, which limits how much a
		// corrupt count can make the list preallocate.
		list = new List<FactionTechPropertyList>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionTechPropertyList e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Resets value to a default struct so that it is assigned on every return path, then reads the
	/// elements in the same order the binary form uses. Reading stops at the first element that
	/// fails and returns false, and the elements after it keep their default values.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionTechPropertyList value)
	{
		value = new FactionTechPropertyList();
		if (!FactionTechPropertySerializer.Read(IS, out value.Element0)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element1)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element2)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element3)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element4)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element5)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element6)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element7)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element8)) return false;
		if (!FactionTechPropertySerializer.Read(IS, out value.Element9)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionTechPropertyList> list)
	{
		// Assigned before anything else so that a failed or negative count returns false with no
		// list at all.
		list = null;

		Int32 nCount;
		// A negative count is treated as a failure here, whereas the binary reader turns it into
		// an empty list.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		// Unlike the binary reader, this path never compares the count with what is left in the
		// text; the list grows as elements are read.
		list = new List<FactionTechPropertyList>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionTechPropertyList e;
			// When an element fails, the method returns false but list still holds the elements
			// added before it, so callers must check the result before using list.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes one space record of seven fields: a UInt32 id, two Int32 values, two Int64 values and
/// two strings.
/// </summary>
public static class FactionSpacePropertySerializer
{
	/// <summary>
	/// This sequence is the wire order. Both readers below take SpaceID, NowComplete, TotalValue,
	/// EndFightTime, EnterPlayerID, EnterPlayerName and LastHitName in exactly this order.
	/// </summary>
	public static void Append(ViOStream OS, FactionSpaceProperty value)
	{
		UInt32Serializer.Append(OS, value.SpaceID);
		Int32Serializer.Append(OS, value.NowComplete);
		Int32Serializer.Append(OS, value.TotalValue);
		Int64Serializer.Append(OS, value.EndFightTime);
		Int64Serializer.Append(OS, value.EnterPlayerID);
		StringSerializer.Append(OS, value.EnterPlayerName);
		StringSerializer.Append(OS, value.LastHitName);
	}

	/// <summary>
	/// Writes a count followed by the records. Two entries give a count of 2 and then two
	/// seven-field records.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionSpaceProperty> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Every field is assigned through out, which satisfies definite assignment for the struct. Any
	/// new field must be read here in the same position where Append writes it.
	/// </summary>
	public static void Read(ViIStream IS, out FactionSpaceProperty value)
	{
		UInt32Serializer.Read(IS, out value.SpaceID);
		Int32Serializer.Read(IS, out value.NowComplete);
		Int32Serializer.Read(IS, out value.TotalValue);
		Int64Serializer.Read(IS, out value.EndFightTime);
		Int64Serializer.Read(IS, out value.EnterPlayerID);
		StringSerializer.Read(IS, out value.EnterPlayerName);
		StringSerializer.Read(IS, out value.LastHitName);
	}

	public static void Read(ViIStream IS, out List<FactionSpaceProperty> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// Same guard as the other binary list readers: a negative count or one above the bytes
		// left gives an empty list, with the count already consumed.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionSpaceProperty>();
			return;
		}

		list = new List<FactionSpaceProperty>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionSpaceProperty e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Returns false at the first field that fails to parse. Fields after that field keep their
	/// defaults from the new struct.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionSpaceProperty value)
	{
		value = new FactionSpaceProperty();
		if (!UInt32Serializer.Read(IS, out value.SpaceID)) return false;
		if (!Int32Serializer.Read(IS, out value.NowComplete)) return false;
		if (!Int32Serializer.Read(IS, out value.TotalValue)) return false;
		if (!Int64Serializer.Read(IS, out value.EndFightTime)) return false;
		if (!Int64Serializer.Read(IS, out value.EnterPlayerID)) return false;
		if (!StringSerializer.Read(IS, out value.EnterPlayerName)) return false;
		if (!StringSerializer.Read(IS, out value.LastHitName)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionSpaceProperty> list)
	{
		list = null;

		Int32 nCount;
		// A negative count fails the whole read; zero gives an empty list and returns true.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionSpaceProperty>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionSpaceProperty e;
			// A failed record returns false and leaves the records read so far in list.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Wraps ten FactionSpaceProperty records as one fixed-size value, used inline inside the faction
/// record.
/// </summary>
public static class FactionSpacePropertyListSerializer
{
	/// <summary>
	/// Writes ten full space records with no count, strings included, so the size of one value
	/// depends on the string contents of all ten entries.
	/// </summary>
	public static void Append(ViOStream OS, FactionSpacePropertyList value)
	{
		FactionSpacePropertySerializer.Append(OS, value.Element0);
		FactionSpacePropertySerializer.Append(OS, value.Element1);
		FactionSpacePropertySerializer.Append(OS, value.Element2);
		FactionSpacePropertySerializer.Append(OS, value.Element3);
		FactionSpacePropertySerializer.Append(OS, value.Element4);
		FactionSpacePropertySerializer.Append(OS, value.Element5);
		FactionSpacePropertySerializer.Append(OS, value.Element6);
		FactionSpacePropertySerializer.Append(OS, value.Element7);
		FactionSpacePropertySerializer.Append(OS, value.Element8);
		FactionSpacePropertySerializer.Append(OS, value.Element9);
	}

	/// <summary>
	/// With two entries the output is the count 2 followed by twenty space records, in list order.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionSpacePropertyList> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Delegates each of the ten elements to the space record reader. All ten must be assigned here
	/// for the out struct to compile.
	/// </summary>
	public static void Read(ViIStream IS, out FactionSpacePropertyList value)
	{
		FactionSpacePropertySerializer.Read(IS, out value.Element0);
		FactionSpacePropertySerializer.Read(IS, out value.Element1);
		FactionSpacePropertySerializer.Read(IS, out value.Element2);
		FactionSpacePropertySerializer.Read(IS, out value.Element3);
		FactionSpacePropertySerializer.Read(IS, out value.Element4);
		FactionSpacePropertySerializer.Read(IS, out value.Element5);
		FactionSpacePropertySerializer.Read(IS, out value.Element6);
		FactionSpacePropertySerializer.Read(IS, out value.Element7);
		FactionSpacePropertySerializer.Read(IS, out value.Element8);
		FactionSpacePropertySerializer.Read(IS, out value.Element9);
	}

	public static void Read(ViIStream IS, out List<FactionSpacePropertyList> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// Count validation happens before any allocation, so a rejected count costs no capacity.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionSpacePropertyList>();
			return;
		}

		list = new List<FactionSpacePropertyList>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionSpacePropertyList e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	public static bool Read(ViStringIStream IS, out FactionSpacePropertyList value)
	{
		// Starts from a default struct so that an early false still leaves value assigned. Each
		// element is itself a seven-field text read.
		value = new FactionSpacePropertyList();
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element0)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element1)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element2)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element3)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element4)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element5)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element6)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element7)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element8)) return false;
		if (!FactionSpacePropertySerializer.Read(IS, out value.Element9)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionSpacePropertyList> list)
	{
		list = null;

		Int32 nCount;
		// Fails without allocating when the count cannot be read or is negative.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionSpacePropertyList>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionSpacePropertyList e;
			// Stops at the first holder that fails, keeping the holders already added.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes the top-level faction record, which combines scalar fields, four strings and two
/// embedded ten-element holders.
/// </summary>
public static class FactionPropertySerializer
{
	/// <summary>
	/// The two holders are written inline between FtemSpaceTechLevel and MasterPlayerID, so
	/// MasterPlayerID comes after twenty nested records and can only be located once both holders
	/// are fully read.
	/// </summary>
	public static void Append(ViOStream OS, FactionProperty value)
	{
		UInt64Serializer.Append(OS, value.FactionID);
		StringSerializer.Append(OS, value.FactionName);
		Int32Serializer.Append(OS, value.FactionLevel);
		Int32Serializer.Append(OS, value.MemberCount);
		Int32Serializer.Append(OS, value.ActiveValue);
		StringSerializer.Append(OS, value.MasterName);
		UInt32Serializer.Append(OS, value.MasterShowHeroID);
		StringSerializer.Append(OS, value.NoticeMessage);
		UInt8Serializer.Append(OS, value.AutoAgree);
		Int32Serializer.Append(OS, value.TodayDonateCount);
		Int32Serializer.Append(OS, value.SpaceScore);
		StringSerializer.Append(OS, value.StragegyNotice);
		Int64Serializer.Append(OS, value.FactionCreateTime);
		// FtemSpaceTechLevel is the one field in this record that uses the Int16 serializer, and
		// the readers use Int16 for it as well. The width must stay the same on both sides.
		Int16Serializer.Append(OS, value.FtemSpaceTechLevel);
		FactionTechPropertyListSerializer.Append(OS, value.TechPropertyList);
		FactionSpacePropertyListSerializer.Append(OS, value.SpacePropertyList);
		UInt64Serializer.Append(OS, value.MasterPlayerID);
	}

	/// <summary>
	/// Writes the Int32 count and then each full faction record, nested holders included.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionProperty> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Mirrors Append field for field. Because the holders are read in the same place they were
	/// written, MasterPlayerID is read last, after both nested holders.
	/// </summary>
	public static void Read(ViIStream IS, out FactionProperty value)
	{
		UInt64Serializer.Read(IS, out value.FactionID);
		StringSerializer.Read(IS, out value.FactionName);
		Int32Serializer.Read(IS, out value.FactionLevel);
		Int32Serializer.Read(IS, out value.MemberCount);
		Int32Serializer.Read(IS, out value.ActiveValue);
		StringSerializer.Read(IS, out value.MasterName);
		UInt32Serializer.Read(IS, out value.MasterShowHeroID);
		StringSerializer.Read(IS, out value.NoticeMessage);
		UInt8Serializer.Read(IS, out value.AutoAgree);
		Int32Serializer.Read(IS, out value.TodayDonateCount);
		Int32Serializer.Read(IS, out value.SpaceScore);
		StringSerializer.Read(IS, out value.StragegyNotice);
		Int64Serializer.Read(IS, out value.FactionCreateTime);
		Int16Serializer.Read(IS, out value.FtemSpaceTechLevel);
		FactionTechPropertyListSerializer.Read(IS, out value.TechPropertyList);
		FactionSpacePropertyListSerializer.Read(IS, out value.SpacePropertyList);
		UInt64Serializer.Read(IS, out value.MasterPlayerID);
	}

	public static void Read(ViIStream IS, out List<FactionProperty> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// An out-of-range count gives an empty list. The faction records are never partly read in
		// that case.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionProperty>();
			return;
		}

		// Capacity is bounded by RemainLength because of the guard just above.
		list = new List<FactionProperty>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionProperty e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Text reader for the faction record, in the same field order as the binary form, returning
	/// false at the first failure.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionProperty value)
	{
		value = new FactionProperty();
		if (!UInt64Serializer.Read(IS, out value.FactionID)) return false;
		if (!StringSerializer.Read(IS, out value.FactionName)) return false;
		if (!Int32Serializer.Read(IS, out value.FactionLevel)) return false;
		if (!Int32Serializer.Read(IS, out value.MemberCount)) return false;
		if (!Int32Serializer.Read(IS, out value.ActiveValue)) return false;
		if (!StringSerializer.Read(IS, out value.MasterName)) return false;
		if (!UInt32Serializer.Read(IS, out value.MasterShowHeroID)) return false;
		if (!StringSerializer.Read(IS, out value.NoticeMessage)) return false;
		if (!UInt8Serializer.Read(IS, out value.AutoAgree)) return false;
		if (!Int32Serializer.Read(IS, out value.TodayDonateCount)) return false;
		if (!Int32Serializer.Read(IS, out value.SpaceScore)) return false;
		if (!StringSerializer.Read(IS, out value.StragegyNotice)) return false;
		if (!Int64Serializer.Read(IS, out value.FactionCreateTime)) return false;
		if (!Int16Serializer.Read(IS, out value.FtemSpaceTechLevel)) return false;
		// A failure inside either nested holder ends the whole faction read with false. Later
		// fields, including MasterPlayerID, keep their default values.
		if (!FactionTechPropertyListSerializer.Read(IS, out value.TechPropertyList)) return false;
		if (!FactionSpacePropertyListSerializer.Read(IS, out value.SpacePropertyList)) return false;
		if (!UInt64Serializer.Read(IS, out value.MasterPlayerID)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionProperty> list)
	{
		list = null;

		Int32 nCount;
		// A negative count is a failure here, not an empty list.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionProperty>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionProperty e;
			// Faction records read before a failure stay in list even though the method returns
			// false.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes a two-field rank entry, a UInt32 SpaceID followed by an Int32 RankScore.
/// </summary>
public static class FactionSpaceRankSerializer
{
	/// <summary>
	/// SpaceID is written first; both readers depend on that order.
	/// </summary>
	public static void Append(ViOStream OS, FactionSpaceRank value)
	{
		UInt32Serializer.Append(OS, value.SpaceID);
		Int32Serializer.Append(OS, value.RankScore);
	}

	public static void Append(ViOStream OS, List<FactionSpaceRank> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Assigns both struct fields through out and returns nothing.
	/// </summary>
	public static void Read(ViIStream IS, out FactionSpaceRank value)
	{
		UInt32Serializer.Read(IS, out value.SpaceID);
		Int32Serializer.Read(IS, out value.RankScore);
	}

	public static void Read(ViIStream IS, out List<FactionSpaceRank> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// Rejects negative counts and counts above the bytes left, returning an empty list.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionSpaceRank>();
			return;
		}

		list = new List<FactionSpaceRank>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionSpaceRank e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Returns false if either field fails. A RankScore failure still leaves the parsed SpaceID in
	/// value.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionSpaceRank value)
	{
		value = new FactionSpaceRank();
		if (!UInt32Serializer.Read(IS, out value.SpaceID)) return false;
		if (!Int32Serializer.Read(IS, out value.RankScore)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionSpaceRank> list)
	{
		list = null;

		Int32 nCount;
		// Stops before allocating if the count is missing or negative.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionSpaceRank>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionSpaceRank e;
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes a fixed group of ten rank entries, embedded in the member record.
/// </summary>
public static class FactionSpaceRankListSerializer
{
	/// <summary>
	/// Writes ten two-field entries with no count, so the reader must consume exactly ten.
	/// </summary>
	public static void Append(ViOStream OS, FactionSpaceRankList value)
	{
		FactionSpaceRankSerializer.Append(OS, value.Element0);
		FactionSpaceRankSerializer.Append(OS, value.Element1);
		FactionSpaceRankSerializer.Append(OS, value.Element2);
		FactionSpaceRankSerializer.Append(OS, value.Element3);
		FactionSpaceRankSerializer.Append(OS, value.Element4);
		FactionSpaceRankSerializer.Append(OS, value.Element5);
		FactionSpaceRankSerializer.Append(OS, value.Element6);
		FactionSpaceRankSerializer.Append(OS, value.Element7);
		FactionSpaceRankSerializer.Append(OS, value.Element8);
		FactionSpaceRankSerializer.Append(OS, value.Element9);
	}

	/// <summary>
	/// Writes the count and then each ten-entry group. For example, one group gives a count of 1
	/// and then ten rank entries.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionSpaceRankList> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Each of the ten elements is assigned through out, which the struct needs for definite
	/// assignment.
	/// </summary>
	public static void Read(ViIStream IS, out FactionSpaceRankList value)
	{
		FactionSpaceRankSerializer.Read(IS, out value.Element0);
		FactionSpaceRankSerializer.Read(IS, out value.Element1);
		FactionSpaceRankSerializer.Read(IS, out value.Element2);
		FactionSpaceRankSerializer.Read(IS, out value.Element3);
		FactionSpaceRankSerializer.Read(IS, out value.Element4);
		FactionSpaceRankSerializer.Read(IS, out value.Element5);
		FactionSpaceRankSerializer.Read(IS, out value.Element6);
		FactionSpaceRankSerializer.Read(IS, out value.Element7);
		FactionSpaceRankSerializer.Read(IS, out value.Element8);
		FactionSpaceRankSerializer.Read(IS, out value.Element9);
	}

	public static void Read(ViIStream IS, out List<FactionSpaceRankList> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// Same count guard as the other binary list readers.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionSpaceRankList>();
			return;
		}

		list = new List<FactionSpaceRankList>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionSpaceRankList e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Starts from a default struct; the first element that fails ends the read with false.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionSpaceRankList value)
	{
		value = new FactionSpaceRankList();
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element0)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element1)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element2)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element3)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element4)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element5)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element6)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element7)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element8)) return false;
		if (!FactionSpaceRankSerializer.Read(IS, out value.Element9)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionSpaceRankList> list)
	{
		list = null;

		Int32 nCount;
		// Returns false with list still null on a bad or negative count.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionSpaceRankList>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionSpaceRankList e;
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes a faction member record, ending with that member's ten-entry space rank group.
/// </summary>
public static class FactionMemberPropertySerializer
{
	/// <summary>
	/// The rank group is written last, after FactionPositon. A field added after it must also
	/// follow it in both readers, or the readers would take that field's bytes as rank data.
	/// </summary>
	public static void Append(ViOStream OS, FactionMemberProperty value)
	{
		UInt64Serializer.Append(OS, value.FactionID);
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		Int32Serializer.Append(OS, value.PlayerLevel);
		Int32Serializer.Append(OS, value.VipLevel);
		UInt32Serializer.Append(OS, value.ShowHeroID);
		UInt64Serializer.Append(OS, value.LastActicvityTime);
		Int32Serializer.Append(OS, value.LastContribution);
		Int32Serializer.Append(OS, value.TotalContribution);
		UInt8Serializer.Append(OS, value.FactionPositon);
		FactionSpaceRankListSerializer.Append(OS, value.FactionSpaceRankList);
	}

	/// <summary>
	/// Count first, then each member record with its nested rank group.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionMemberProperty> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Reads fields in the order Append writes them. ShowHeroID comes before LastActicvityTime,
	/// matching Append.
	/// </summary>
	public static void Read(ViIStream IS, out FactionMemberProperty value)
	{
		UInt64Serializer.Read(IS, out value.FactionID);
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		Int32Serializer.Read(IS, out value.PlayerLevel);
		Int32Serializer.Read(IS, out value.VipLevel);
		UInt32Serializer.Read(IS, out value.ShowHeroID);
		UInt64Serializer.Read(IS, out value.LastActicvityTime);
		Int32Serializer.Read(IS, out value.LastContribution);
		Int32Serializer.Read(IS, out value.TotalContribution);
		UInt8Serializer.Read(IS, out value.FactionPositon);
		// Consumes exactly ten rank entries through the holder reader, leaving the stream
		// positioned after the member record.
		FactionSpaceRankListSerializer.Read(IS, out value.FactionSpaceRankList);
	}

	public static void Read(ViIStream IS, out List<FactionMemberProperty> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// A negative or oversized count yields an empty member list.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionMemberProperty>();
			return;
		}

		list = new List<FactionMemberProperty>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionMemberProperty e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Text reader for the member record, returning false at the first field or nested holder that
	/// fails.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionMemberProperty value)
	{
		value = new FactionMemberProperty();
		if (!UInt64Serializer.Read(IS, out value.FactionID)) return false;
		if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
		if (!Int32Serializer.Read(IS, out value.PlayerLevel)) return false;
		if (!Int32Serializer.Read(IS, out value.VipLevel)) return false;
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID)) return false;
		if (!UInt64Serializer.Read(IS, out value.LastActicvityTime)) return false;
		if (!Int32Serializer.Read(IS, out value.LastContribution)) return false;
		if (!Int32Serializer.Read(IS, out value.TotalContribution)) return false;
		if (!UInt8Serializer.Read(IS, out value.FactionPositon)) return false;
		// A failure in any of the ten rank entries fails the member read as a whole.
		if (!FactionSpaceRankListSerializer.Read(IS, out value.FactionSpaceRankList)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionMemberProperty> list)
	{
		list = null;

		Int32 nCount;
		// A negative count fails the read.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionMemberProperty>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionMemberProperty e;
			// Members read before a failure stay in list.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes a five-field rank row: player id, name, level, hero id and score.
/// </summary>
public static class FactionSpaceRankPropertySerializer
{
	/// <summary>
	/// RankScore is written last; both readers read it after ShowHeroID.
	/// </summary>
	public static void Append(ViOStream OS, FactionSpaceRankProperty value)
	{
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		Int32Serializer.Append(OS, value.PlayerLevel);
		UInt32Serializer.Append(OS, value.ShowHeroID);
		Int32Serializer.Append(OS, value.RankScore);
	}

	/// <summary>
	/// Writes the count and then each row. Three rows give a count of 3 and then three five-field
	/// records.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionSpaceRankProperty> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Assigns every field of the struct through out, in the same order as Append.
	/// </summary>
	public static void Read(ViIStream IS, out FactionSpaceRankProperty value)
	{
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		Int32Serializer.Read(IS, out value.PlayerLevel);
		UInt32Serializer.Read(IS, out value.ShowHeroID);
		Int32Serializer.Read(IS, out value.RankScore);
	}

	public static void Read(ViIStream IS, out List<FactionSpaceRankProperty> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// Rejects counts that are negative or larger than the bytes remaining.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionSpaceRankProperty>();
			return;
		}

		list = new List<FactionSpaceRankProperty>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionSpaceRankProperty e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Returns false at the first field that fails to parse. Fields after it stay at their
	/// defaults.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionSpaceRankProperty value)
	{
		value = new FactionSpaceRankProperty();
		if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
		if (!Int32Serializer.Read(IS, out value.PlayerLevel)) return false;
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID)) return false;
		if (!Int32Serializer.Read(IS, out value.RankScore)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionSpaceRankProperty> list)
	{
		list = null;

		Int32 nCount;
		// Fails without allocating when the count is missing or negative.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionSpaceRankProperty>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionSpaceRankProperty e;
			// Rows read before a failure remain in list.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}

/// <summary>
/// Serializes a join application record of seven fields.
/// </summary>
public static class FactionApplyPropertySerializer
{
	/// <summary>
	/// ApplyTime comes before ShowHeroID here, whereas the member record puts ShowHeroID before its
	/// time field. The two layouts differ even where their field types match, so neither can be
	/// read with the other's reader.
	/// </summary>
	public static void Append(ViOStream OS, FactionApplyProperty value)
	{
		UInt64Serializer.Append(OS, value.FactionID);
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		Int32Serializer.Append(OS, value.PlayerLevel);
		Int32Serializer.Append(OS, value.VipLevel);
		UInt64Serializer.Append(OS, value.ApplyTime);
		UInt32Serializer.Append(OS, value.ShowHeroID);
	}

	/// <summary>
	/// Writes the Int32 count and then each application record.
	/// </summary>
	public static void Append(ViOStream OS, List<FactionApplyProperty> list)
	{
		var nCount = list.Count;

		OS.Append(nCount);

		foreach (var v in list)
			Append(OS, v);
	}

	/// <summary>
	/// Mirrors Append field for field, assigning each struct field through out.
	/// </summary>
	public static void Read(ViIStream IS, out FactionApplyProperty value)
	{
		UInt64Serializer.Read(IS, out value.FactionID);
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		Int32Serializer.Read(IS, out value.PlayerLevel);
		Int32Serializer.Read(IS, out value.VipLevel);
		UInt64Serializer.Read(IS, out value.ApplyTime);
		UInt32Serializer.Read(IS, out value.ShowHeroID);
	}

	public static void Read(ViIStream IS, out List<FactionApplyProperty> list)
	{
		Int32 nCount;
		IS.Read(out nCount);

		// An out-of-range count returns an empty list with the count consumed.
		if (nCount < 0 || nCount > IS.RemainLength)
		{
			list = new List<FactionApplyProperty>();
			return;
		}

		// Capacity is bounded by RemainLength through the guard above.
		list = new List<FactionApplyProperty>(nCount);
		for (var i = 0; i < nCount; ++ i)
		{
			FactionApplyProperty e;
			Read(IS, out e);
			list.Add(e);
		}
	}


	/// <summary>
	/// Text reader in the binary field order that returns false at the first field that fails.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FactionApplyProperty value)
	{
		value = new FactionApplyProperty();
		if (!UInt64Serializer.Read(IS, out value.FactionID)) return false;
		if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
		if (!Int32Serializer.Read(IS, out value.PlayerLevel)) return false;
		if (!Int32Serializer.Read(IS, out value.VipLevel)) return false;
		if (!UInt64Serializer.Read(IS, out value.ApplyTime)) return false;
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID)) return false;
		return true;
	}

	public static bool Read(ViStringIStream IS, out List<FactionApplyProperty> list)
	{
		list = null;

		Int32 nCount;
		// A negative count is a failure, not an empty list.
		if (!IS.Read(out nCount) || nCount < 0) return false;

		list = new List<FactionApplyProperty>();
		for (Int32 i = 0; i < nCount; ++i)
		{
			FactionApplyProperty e;
			// A failed record returns false, leaving the earlier records in list.
			if (!Read(IS, out e)) return false;
			list.Add(e);
		}
		return true;
	}
}
