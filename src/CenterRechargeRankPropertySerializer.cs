/*
 * Converts CenterRechargeRankProperty records, singly or as count-prefixed lists, to and from a
 * ViOStream, a ViIStream and a ViStringIStream. The field order is fixed and mixes widths: 16-bit
 * VIP levels sit between 32-bit and 64-bit values. A width or order change therefore has to be
 * matched in Append and in both single-record readers.
 */
using System.Collections.Generic;
public static class CenterRechargeRankPropertySerializer
{
	public static void Append(ViOStream OS, CenterRechargeRankProperty value)
	{
		Int32Serializer.Append(OS, value.ServerID );
		StringSerializer.Append(OS, value.ServerName );
		UInt64Serializer.Append(OS, value.PlayerID );
		StringSerializer.Append(OS, value.PlayerName );
		// PlayerLevel and FightPower are unsigned 32-bit values here, so the readers must also use
		// UInt32Serializer for them.
		UInt32Serializer.Append(OS, value.PlayerLevel );
		UInt32Serializer.Append(OS, value.ServantID );
		// Both VIP levels are written as 16-bit values. Reading either one with a different width
		// would shift RechargeMoney and every field after it.
		Int16Serializer.Append(OS, value.LastVipLevel );
		Int16Serializer.Append(OS, value.NowVipLevel );
		Int32Serializer.Append(OS, value.RechargeMoney );
		UInt32Serializer.Append(OS, value.FightPower );
		Int64Serializer.Append(OS, value.ReachTime );
	}
	public static void Append(ViOStream OS, List<CenterRechargeRankProperty> list)
	{
		var count = list.Count;
		OS.Append( count );
		foreach (var value in list)
		{
			Append(OS, value);
		}
	}
	public static void Read(ViIStream IS, out CenterRechargeRankProperty value)
	{
		Int32Serializer.Read(IS, out value.ServerID );
		StringSerializer.Read(IS, out value.ServerName );
		UInt64Serializer.Read(IS, out value.PlayerID );
		StringSerializer.Read(IS, out value.PlayerName );
		UInt32Serializer.Read(IS, out value.PlayerLevel );
		UInt32Serializer.Read(IS, out value.ServantID );
		Int16Serializer.Read(IS, out value.LastVipLevel );
		Int16Serializer.Read(IS, out value.NowVipLevel );
		Int32Serializer.Read(IS, out value.RechargeMoney );
		UInt32Serializer.Read(IS, out value.FightPower );
		Int64Serializer.Read(IS, out value.ReachTime );
	}
	public static void Read(ViIStream IS, out List<CenterRechargeRankProperty> list)
	{
		int count;
		IS.Read( out count );
		// A count that is negative or larger than the bytes left produces an empty list with no
		// records read.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<CenterRechargeRankProperty>();
			return;
		}
		list = new List<CenterRechargeRankProperty>(count);
		for (int i = 0; i < count; i++)
		{
			CenterRechargeRankProperty t;
			Read(IS, out t);
			list.Add(t);
		}
	}
	public static bool Read(ViStringIStream IS, out CenterRechargeRankProperty value)
	{
		// value is reset first, so the fields after a failing read stay at their defaults.
		value = new CenterRechargeRankProperty();
		if (!Int32Serializer.Read(IS, out value.ServerID )) return false;
		if (!StringSerializer.Read(IS, out value.ServerName )) return false;
		if (!UInt64Serializer.Read(IS, out value.PlayerID )) return false;
		if (!StringSerializer.Read(IS, out value.PlayerName )) return false;
		if (!UInt32Serializer.Read(IS, out value.PlayerLevel )) return false;
		if (!UInt32Serializer.Read(IS, out value.ServantID )) return false;
		if (!Int16Serializer.Read(IS, out value.LastVipLevel )) return false;
		if (!Int16Serializer.Read(IS, out value.NowVipLevel )) return false;
		if (!Int32Serializer.Read(IS, out value.RechargeMoney )) return false;
		if (!UInt32Serializer.Read(IS, out value.FightPower )) return false;
		if (!Int64Serializer.Read(IS, out value.ReachTime )) return false;
		return true;
	}
	public static bool Read(ViStringIStream IS, out List<CenterRechargeRankProperty> list)
	{
		list = null;
		int count;
		// A bad count returns false with list null. After that, a failed record returns false and
		// keeps the records already read.
		if (!IS.Read( out count ) || count < 0) return false;
		list = new List<CenterRechargeRankProperty>();
		for (int i = 0; i < count; i++)
		{
			CenterRechargeRankProperty t;
			if (!Read(IS, out t)) return false;
			list.Add(t);
		}
		return true;
	}
}
