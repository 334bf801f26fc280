/*
 * Converts CenterArenaRecordProperty records, singly or as count-prefixed lists, to and from a
 * ViOStream, a ViIStream and a ViStringIStream. The Append overloads and all Read overloads share
 * one fixed field order. The binary readers report nothing, and the string readers stop with false
 * at the first field that does not parse.
 */
using System.Collections.Generic;
public static class CenterArenaRecordPropertySerializer
{
	public static void Append(ViOStream OS, CenterArenaRecordProperty value)
	{
		Int32Serializer.Append(OS, value.ServerID );
		StringSerializer.Append(OS, value.ServerName );
		// FightResult takes a single unsigned byte, so the readers must also use UInt8Serializer
		// at this same position to keep the later fields aligned.
		UInt8Serializer.Append(OS, value.FightResult );
		UInt64Serializer.Append(OS, value.PlayerID );
		UInt64Serializer.Append(OS, value.TargetID );
		UInt32Serializer.Append(OS, value.ShowHeroID );
		Int32Serializer.Append(OS, value.DeltaRank );
		Int32Serializer.Append(OS, value.PlayerLevel );
		Int32Serializer.Append(OS, value.VipLevel );
		StringSerializer.Append(OS, value.PlayerName );
		Int64Serializer.Append(OS, value.RecordTime );
	}
	public static void Append(ViOStream OS, List<CenterArenaRecordProperty> list)
	{
		var count = list.Count;
		OS.Append( count );
		foreach (var value in list)
		{
			Append(OS, value);
		}
	}
	/// <summary>
	/// Every field of the out value has to be assigned in this method for it to compile.
	/// </summary>
	public static void Read(ViIStream IS, out CenterArenaRecordProperty value)
	{
		Int32Serializer.Read(IS, out value.ServerID );
		StringSerializer.Read(IS, out value.ServerName );
		UInt8Serializer.Read(IS, out value.FightResult );
		UInt64Serializer.Read(IS, out value.PlayerID );
		UInt64Serializer.Read(IS, out value.TargetID );
		UInt32Serializer.Read(IS, out value.ShowHeroID );
		Int32Serializer.Read(IS, out value.DeltaRank );
		Int32Serializer.Read(IS, out value.PlayerLevel );
		Int32Serializer.Read(IS, out value.VipLevel );
		StringSerializer.Read(IS, out value.PlayerName );
		Int64Serializer.Read(IS, out value.RecordTime );
	}
	public static void Read(ViIStream IS, out List<CenterArenaRecordProperty> list)
	{
		int count;
		IS.Read( out count );
		// A bad count yields an empty list without reading any records. The count itself has
		// already been consumed from the stream.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<CenterArenaRecordProperty>();
			return;
		}
		list = new List<CenterArenaRecordProperty>(count);
		for (int i = 0; i < count; i++)
		{
			CenterArenaRecordProperty t;
			Read(IS, out t);
			list.Add(t);
		}
	}
	public static bool Read(ViStringIStream IS, out CenterArenaRecordProperty value)
	{
		// value starts as a new instance, so the fields after a failed read keep their default
		// values.
		value = new CenterArenaRecordProperty();
		if (!Int32Serializer.Read(IS, out value.ServerID )) return false;
		if (!StringSerializer.Read(IS, out value.ServerName )) return false;
		if (!UInt8Serializer.Read(IS, out value.FightResult )) return false;
		if (!UInt64Serializer.Read(IS, out value.PlayerID )) return false;
		if (!UInt64Serializer.Read(IS, out value.TargetID )) return false;
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID )) return false;
		if (!Int32Serializer.Read(IS, out value.DeltaRank )) return false;
		if (!Int32Serializer.Read(IS, out value.PlayerLevel )) return false;
		if (!Int32Serializer.Read(IS, out value.VipLevel )) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName )) return false;
		if (!Int64Serializer.Read(IS, out value.RecordTime )) return false;
		return true;
	}
	public static bool Read(ViStringIStream IS, out List<CenterArenaRecordProperty> list)
	{
		list = null;
		int count;
		// A failed or negative count returns false with list null. A failure on a later record
		// returns false with the records already added.
		if (!IS.Read( out count ) || count < 0) return false;
		list = new List<CenterArenaRecordProperty>();
		for (int i = 0; i < count; i++)
		{
			CenterArenaRecordProperty t;
			if (!Read(IS, out t)) return false;
			list.Add(t);
		}
		return true;
	}
}
