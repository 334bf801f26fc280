/*
 * Converts CenterArenaTopProperty records, singly or as count-prefixed lists, to and from a
 * ViOStream, a ViIStream and a ViStringIStream. The binary readers assume valid data. The string
 * readers return false at the first field that fails, and the list reader returns false as soon as
 * any record fails.
 */
using System.Collections.Generic;
public static class CenterArenaTopPropertySerializer
{
	/// <summary>
	/// Eight fields are written, in the order that both single-record readers repeat.
	/// </summary>
	public static void Append(ViOStream OS, CenterArenaTopProperty value)
	{
		Int32Serializer.Append(OS, value.ServerID );
		StringSerializer.Append(OS, value.ServerName );
		Int32Serializer.Append(OS, value.CenterArenaID );
		UInt64Serializer.Append(OS, value.PlayerID );
		Int32Serializer.Append(OS, value.PlayerLevel );
		UInt32Serializer.Append(OS, value.ShowHeroID );
		StringSerializer.Append(OS, value.PlayerName );
		Int32Serializer.Append(OS, value.FightPower );
	}
	public static void Append(ViOStream OS, List<CenterArenaTopProperty> list)
	{
		var count = list.Count;
		OS.Append( count );
		foreach (var value in list)
		{
			Append(OS, value);
		}
	}
	public static void Read(ViIStream IS, out CenterArenaTopProperty value)
	{
		Int32Serializer.Read(IS, out value.ServerID );
		StringSerializer.Read(IS, out value.ServerName );
		Int32Serializer.Read(IS, out value.CenterArenaID );
		UInt64Serializer.Read(IS, out value.PlayerID );
		Int32Serializer.Read(IS, out value.PlayerLevel );
		UInt32Serializer.Read(IS, out value.ShowHeroID );
		StringSerializer.Read(IS, out value.PlayerName );
		Int32Serializer.Read(IS, out value.FightPower );
	}
	public static void Read(ViIStream IS, out List<CenterArenaTopProperty> list)
	{
		int count;
		IS.Read( out count );
		// A count below zero or above RemainLength gives an empty list. For example, a count of -1
		// skips the loop entirely.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<CenterArenaTopProperty>();
			return;
		}
		// The count is bounded by the check above before it is used as the initial capacity.
		list = new List<CenterArenaTopProperty>(count);
		for (int i = 0; i < count; i++)
		{
			CenterArenaTopProperty t;
			Read(IS, out t);
			list.Add(t);
		}
	}
	public static bool Read(ViStringIStream IS, out CenterArenaTopProperty value)
	{
		// value is created fresh, so fields after a failure keep their defaults.
		value = new CenterArenaTopProperty();
		if (!Int32Serializer.Read(IS, out value.ServerID )) return false;
		if (!StringSerializer.Read(IS, out value.ServerName )) return false;
		if (!Int32Serializer.Read(IS, out value.CenterArenaID )) return false;
		if (!UInt64Serializer.Read(IS, out value.PlayerID )) return false;
		if (!Int32Serializer.Read(IS, out value.PlayerLevel )) return false;
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID )) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName )) return false;
		if (!Int32Serializer.Read(IS, out value.FightPower )) return false;
		return true;
	}
	public static bool Read(ViStringIStream IS, out List<CenterArenaTopProperty> list)
	{
		list = null;
		int count;
		// A negative count returns false and leaves list null. Records that succeed before a
		// failure remain in the returned list.
		if (!IS.Read( out count ) || count < 0) return false;
		list = new List<CenterArenaTopProperty>();
		for (int i = 0; i < count; i++)
		{
			CenterArenaTopProperty t;
			if (!Read(IS, out t)) return false;
			list.Add(t);
		}
		return true;
	}
}
