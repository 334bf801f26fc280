/*
 * Converts CenterArenaResultProperty records, singly or as count-prefixed lists, between property
 * values and ViOStream, ViIStream or ViStringIStream data. The write order and the read order must
 * stay identical, and the last field is a nested reward list.
 */
using System.Collections.Generic;
public static class CenterArenaResultPropertySerializer
{
	public static void Append(ViOStream OS, CenterArenaResultProperty value)
	{
		UInt8Serializer.Append(OS, value.FightWin );
		Int32Serializer.Append(OS, value.FromRank );
		Int32Serializer.Append(OS, value.ToRank );
		// The reward list is written last by RewardItemsSerializer, so it has to be read last in
		// both Read overloads.
		RewardItemsSerializer.Append(OS, value.RewardItemsList );
	}
	public static void Append(ViOStream OS, List<CenterArenaResultProperty> list)
	{
		var count = list.Count;
		OS.Append( count );
		foreach (var value in list)
		{
			Append(OS, value);
		}
	}
	public static void Read(ViIStream IS, out CenterArenaResultProperty value)
	{
		UInt8Serializer.Read(IS, out value.FightWin );
		Int32Serializer.Read(IS, out value.FromRank );
		Int32Serializer.Read(IS, out value.ToRank );
		RewardItemsSerializer.Read(IS, out value.RewardItemsList );
	}
	public static void Read(ViIStream IS, out List<CenterArenaResultProperty> list)
	{
		int count;
		IS.Read( out count );
		// A negative or oversized count returns an empty list, leaving the rest of the stream
		// untouched.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<CenterArenaResultProperty>();
			return;
		}
		list = new List<CenterArenaResultProperty>(count);
		for (int i = 0; i < count; i++)
		{
			CenterArenaResultProperty t;
			Read(IS, out t);
			list.Add(t);
		}
	}
	public static bool Read(ViStringIStream IS, out CenterArenaResultProperty value)
	{
		value = new CenterArenaResultProperty();
		if (!UInt8Serializer.Read(IS, out value.FightWin )) return false;
		if (!Int32Serializer.Read(IS, out value.FromRank )) return false;
		if (!Int32Serializer.Read(IS, out value.ToRank )) return false;
		if (!RewardItemsSerializer.Read(IS, out value.RewardItemsList )) return false;
		return true;
	}
	public static bool Read(ViStringIStream IS, out List<CenterArenaResultProperty> list)
	{
		list = null;
		int count;
		// list stays null if the count fails to read or is negative. A failed record returns false
		// with a partly filled list.
		if (!IS.Read( out count ) || count < 0) return false;
		list = new List<CenterArenaResultProperty>();
		for (int i = 0; i < count; i++)
		{
			CenterArenaResultProperty t;
			if (!Read(IS, out t)) return false;
			list.Add(t);
		}
		return true;
	}
}
