/*
 * Converts CenterArenaRankProperty records, singly or as count-prefixed lists, to and from two
 * kinds of stream. Append writes every field to a ViOStream in a fixed order, and each Read
 * overload must consume that same order. The ViIStream readers return nothing and assume the data
 * is well formed, while the ViStringIStream readers return false at the first field that fails.
 * The nested defence list is handled by ArenaDefencePropertyListSerializer.
 */
using System.Collections.Generic;
public static class CenterArenaRankPropertySerializer
{
	/// <summary>
	/// This field order is the wire format, so any reorder, addition or removal here must be made
	/// in both single-record Read overloads, or every later field is read from the wrong position.
	/// </summary>
	public static void Append(ViOStream OS, CenterArenaRankProperty value)
	{
		Int32Serializer.Append(OS, value.ServerID );
		StringSerializer.Append(OS, value.ServerName );
		Int32Serializer.Append(OS, value.CenterArenaID );
		UInt64Serializer.Append(OS, value.PlayerID );
		Int32Serializer.Append(OS, value.ArenaRank );
		Int32Serializer.Append(OS, value.PlayerLevel );
		Int32Serializer.Append(OS, value.VipLevel );
		UInt32Serializer.Append(OS, value.ShowHeroID );
		StringSerializer.Append(OS, value.PlayerName );
		Int32Serializer.Append(OS, value.FightPower );
		Int32Serializer.Append(OS, value.SuccessCount );
		Int32Serializer.Append(OS, value.FailedCount );
		ArenaDefencePropertyListSerializer.Append(OS, value.DefensePropertyList );
	}
	public static void Append(ViOStream OS, List<CenterArenaRankProperty> list)
	{
		var count = list.Count;
		// The count is written before the records so the list readers know how many follow. An
		// empty list writes only this count.
		OS.Append( count );
		foreach (var value in list)
		{
			Append(OS, value);
		}
	}
	/// <summary>
	/// value is an out parameter filled field by field, so every field must be assigned here for
	/// the code to compile. A new field therefore needs a read line here as well.
	/// </summary>
	public static void Read(ViIStream IS, out CenterArenaRankProperty value)
	{
		Int32Serializer.Read(IS, out value.ServerID );
		StringSerializer.Read(IS, out value.ServerName );
		Int32Serializer.Read(IS, out value.CenterArenaID );
		UInt64Serializer.Read(IS, out value.PlayerID );
		Int32Serializer.Read(IS, out value.ArenaRank );
		Int32Serializer.Read(IS, out value.PlayerLevel );
		Int32Serializer.Read(IS, out value.VipLevel );
		UInt32Serializer.Read(IS, out value.ShowHeroID );
		StringSerializer.Read(IS, out value.PlayerName );
		Int32Serializer.Read(IS, out value.FightPower );
		Int32Serializer.Read(IS, out value.SuccessCount );
		Int32Serializer.Read(IS, out value.FailedCount );
		ArenaDefencePropertyListSerializer.Read(IS, out value.DefensePropertyList );
	}
	public static void Read(ViIStream IS, out List<CenterArenaRankProperty> list)
	{
		int count;
		IS.Read( out count );
		// A negative count, or one larger than the bytes left, gives an empty list and leaves the
		// records unread. For example, a count of 500 with 40 bytes remaining returns an empty
		// list.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<CenterArenaRankProperty>();
			return;
		}
		list = new List<CenterArenaRankProperty>(count);
		for (int i = 0; i < count; i++)
		{
			CenterArenaRankProperty t;
			Read(IS, out t);
			list.Add(t);
		}
	}
	public static bool Read(ViStringIStream IS, out CenterArenaRankProperty value)
	{
		value = new CenterArenaRankProperty();
		if (!Int32Serializer.Read(IS, out value.ServerID )) return false;
		if (!StringSerializer.Read(IS, out value.ServerName )) return false;
		if (!Int32Serializer.Read(IS, out value.CenterArenaID )) return false;
		if (!UInt64Serializer.Read(IS, out value.PlayerID )) return false;
		if (!Int32Serializer.Read(IS, out value.ArenaRank )) return false;
		if (!Int32Serializer.Read(IS, out value.PlayerLevel )) return false;
		if (!Int32Serializer.Read(IS, out value.VipLevel )) return false;
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID )) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName )) return false;
		if (!Int32Serializer.Read(IS, out value.FightPower )) return false;
		if (!Int32Serializer.Read(IS, out value.SuccessCount )) return false;
		if (!Int32Serializer.Read(IS, out value.FailedCount )) return false;
		if (!ArenaDefencePropertyListSerializer.Read(IS, out value.DefensePropertyList )) return false;
		return true;
	}
	public static bool Read(ViStringIStream IS, out List<CenterArenaRankProperty> list)
	{
		list = null;
		int count;
		// If the count fails to read or is negative, list stays null. If a later record fails, the
		// method returns false with the records read so far; a count of 3 that fails on the second
		// record leaves a one-item list.
		if (!IS.Read( out count ) || count < 0) return false;
		list = new List<CenterArenaRankProperty>();
		for (int i = 0; i < count; i++)
		{
			CenterArenaRankProperty t;
			if (!Read(IS, out t)) return false;
			list.Add(t);
		}
		return true;
	}
}
