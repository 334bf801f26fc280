/*
 * Static serializers for a set of record types. Each type can be written to a ViOStream and read
 * back from either a binary ViIStream or a text ViStringIStream. Every type has a single-value
 * form and a list form of Append and Read, and each list form writes or reads an int count and
 * then loops over the single-value form. Nested records delegate to their own serializer, so a
 * DayChargeRewardDataProperty passes through DayChargeRewardNodeListSerializer into
 * DayChargeRewardNodeSerializer. Append and both Read forms of a type walk the fields in the same
 * order, so all three must be changed together. Binary reads return nothing and fall back to an
 * empty list on a bad count, while text reads return false at the first field that fails.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Handles a fixed block of sixteen DayChargeRewardNode values. No count is written for the block,
/// so writer and reader both rely on there being exactly Element0 through Element15.
/// </summary>
public static class DayChargeRewardNodeListSerializer
{
	/// <summary>
	/// Writes the sixteen nodes back to back in index order. The encoding of a
	/// DayChargeRewardNodeList is simply sixteen node encodings with nothing between them.
	/// </summary>
	public static void Append ( ViOStream OS , DayChargeRewardNodeList value )
	{
		DayChargeRewardNodeSerializer.Append( OS ,value.Element0) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element1) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element2) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element3) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element4) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element5) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element6) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element7) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element8) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element9) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element10) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element11) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element12) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element13) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element14) ;
		DayChargeRewardNodeSerializer.Append( OS ,value.Element15) ;
	}

	/// <summary>
	/// Writes list.Count as an int, then each block through the overload above. An empty list
	/// produces just the count 0, and a null list throws at list.Count.
	/// </summary>
	public static void Append ( ViOStream OS , List<DayChargeRewardNodeList> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Each element is assigned straight into the out struct. The compiler accepts this only if
	/// every field of value is set before returning, so a field added to the type needs a line
	/// here.
	/// </summary>
	public static void Read ( ViIStream IS , out DayChargeRewardNodeList value )
	{
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element0) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element1) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element2) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element3) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element4) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element5) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element6) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element7) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element8) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element9) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element10) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element11) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element12) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element13) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element14) ;
		DayChargeRewardNodeSerializer.Read( IS ,out value.Element15) ;
	}

	public static void Read ( ViIStream IS , out List<DayChargeRewardNodeList> list )
	{
		int count;
		IS.Read(out count);
		// A negative count, or one larger than the stream's remaining length, is treated as
		// unreadable. The method then returns an empty list without reading any elements, and the
		// stream stays just past the count. For example, a count of 50 with RemainLength 12 gives
		// an empty list.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<DayChargeRewardNodeList>();
			return;
		}
		// Once the guard has passed, the preallocated capacity can be no larger than the remaining
		// length.
		list = new List<DayChargeRewardNodeList>(count);
		for (int i=0; i<count; i++)
		{
			DayChargeRewardNodeList _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// value is set to default first so the out parameter is assigned on every early return. On
	/// failure, elements read before the bad one keep their values and later ones stay default.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out DayChargeRewardNodeList value )
	{
		value = default(DayChargeRewardNodeList);
		// Reads stop at the first node that fails, and nothing after it is consumed by this
		// method.
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element0))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element1))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element2))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element3))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element4))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element5))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element6))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element7))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element8))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element9))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element10))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element11))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element12))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element13))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element14))
		{
			return false; 
		}
		if(!DayChargeRewardNodeSerializer.Read( IS ,out value.Element15))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read. Unlike the binary form, only a negative count is rejected, and a failure is
	/// reported through the return value instead of an empty list.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<DayChargeRewardNodeList> list )
	{
		// If the count cannot be read, or is negative, list stays null. The binary overload
		// returns an empty list in that case instead.
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		// The list is assigned before the loop. If element k fails, the method returns false with
		// list holding the k blocks already read.
		list = new List<DayChargeRewardNodeList>();
		for (int i=0; i<count; i++)
		{
			DayChargeRewardNodeList _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes a record of nine scalar and string fields followed by an inline block of sixteen
/// reward nodes.
/// </summary>
public static class DayChargeRewardDataPropertySerializer
{
	/// <summary>
	/// Fields are written in declaration order: three strings between the numeric fields and one
	/// trailing nested block. State, TimeType and CalcType go through UInt8Serializer, and ID and
	/// Index go through UInt32Serializer.
	/// </summary>
	public static void Append ( ViOStream OS , DayChargeRewardDataProperty value )
	{
		UInt32Serializer.Append( OS ,value.ID) ;
		StringSerializer.Append( OS ,value.Name) ;
		StringSerializer.Append( OS ,value.Note) ;
		UInt8Serializer.Append( OS ,value.State) ;
		UInt32Serializer.Append( OS ,value.Index) ;
		UInt8Serializer.Append( OS ,value.TimeType) ;
		UInt8Serializer.Append( OS ,value.CalcType) ;
		StringSerializer.Append( OS ,value.StartTime) ;
		StringSerializer.Append( OS ,value.EndTime) ;
		// The whole sixteen-node block is embedded directly after EndTime with no count, so its
		// length is fixed by DayChargeRewardNodeListSerializer.
		DayChargeRewardNodeListSerializer.Append( OS ,value.DayChargeRewardList) ;
	}

	public static void Append ( ViOStream OS , List<DayChargeRewardDataProperty> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Mirrors Append field by field. Reading a field with a different serializer, or in a
	/// different order, would shift every later field.
	/// </summary>
	public static void Read ( ViIStream IS , out DayChargeRewardDataProperty value )
	{
		UInt32Serializer.Read( IS ,out value.ID) ;
		StringSerializer.Read( IS ,out value.Name) ;
		StringSerializer.Read( IS ,out value.Note) ;
		UInt8Serializer.Read( IS ,out value.State) ;
		UInt32Serializer.Read( IS ,out value.Index) ;
		UInt8Serializer.Read( IS ,out value.TimeType) ;
		UInt8Serializer.Read( IS ,out value.CalcType) ;
		StringSerializer.Read( IS ,out value.StartTime) ;
		StringSerializer.Read( IS ,out value.EndTime) ;
		DayChargeRewardNodeListSerializer.Read( IS ,out value.DayChargeRewardList) ;
	}

	public static void Read ( ViIStream IS , out List<DayChargeRewardDataProperty> list )
	{
		int count;
		IS.Read(out count);
		// Same bound as the other binary list reads: an out-of-range count yields an empty list
		// and leaves the elements unread.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<DayChargeRewardDataProperty>();
			return;
		}
		list = new List<DayChargeRewardDataProperty>(count);
		for (int i=0; i<count; i++)
		{
			DayChargeRewardDataProperty _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Short-circuits on the first failed field. Fields before it are filled, the rest keep their
	/// default values, and the caller sees only false.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out DayChargeRewardDataProperty value )
	{
		value = default(DayChargeRewardDataProperty);
		if(!UInt32Serializer.Read( IS ,out value.ID))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.Name))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.Note))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.State))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.Index))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.TimeType))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.CalcType))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.StartTime))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.EndTime))
		{
			return false; 
		}
		// A failure inside any of the sixteen nested nodes surfaces here as a single false for the
		// whole record.
		if(!DayChargeRewardNodeListSerializer.Read( IS ,out value.DayChargeRewardList))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read. A null list means the count itself failed or was negative, and a non-null
	/// list with false means an element failed partway through.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<DayChargeRewardDataProperty> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<DayChargeRewardDataProperty>();
		for (int i=0; i<count; i++)
		{
			DayChargeRewardDataProperty _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes a pair of UInt32 fields, YuanBao and then TurnTimes.
/// </summary>
public static class TurntableDayCostNodeSerializer
{
	/// <summary>
	/// Two consecutive UInt32 writes with no tag or length.
	/// </summary>
	public static void Append ( ViOStream OS , TurntableDayCostNode value )
	{
		UInt32Serializer.Append( OS ,value.YuanBao) ;
		UInt32Serializer.Append( OS ,value.TurnTimes) ;
	}

	public static void Append ( ViOStream OS , List<TurntableDayCostNode> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Reads the two fields back in the same order they were written.
	/// </summary>
	public static void Read ( ViIStream IS , out TurntableDayCostNode value )
	{
		UInt32Serializer.Read( IS ,out value.YuanBao) ;
		UInt32Serializer.Read( IS ,out value.TurnTimes) ;
	}

	/// <summary>
	/// An out-of-range count gives an empty list rather than an exception.
	/// </summary>
	public static void Read ( ViIStream IS , out List<TurntableDayCostNode> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<TurntableDayCostNode>();
			return;
		}
		list = new List<TurntableDayCostNode>(count);
		for (int i=0; i<count; i++)
		{
			TurntableDayCostNode _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Returns false if either field is missing. With YuanBao read but TurnTimes not, value keeps
	/// YuanBao and TurnTimes stays 0.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out TurntableDayCostNode value )
	{
		value = default(TurntableDayCostNode);
		if(!UInt32Serializer.Read( IS ,out value.YuanBao))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.TurnTimes))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of cost nodes. A null list on false means the count was the problem.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<TurntableDayCostNode> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<TurntableDayCostNode>();
		for (int i=0; i<count; i++)
		{
			TurntableDayCostNode _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Handles a fixed block of exactly two TurntableDayCostNode values, Element0 and Element1, with no
/// count.
/// </summary>
public static class TurntableDayCostNodeListSerializer
{
	/// <summary>
	/// Writes Element0 and then Element1, so the block is always two node encodings long.
	/// </summary>
	public static void Append ( ViOStream OS , TurntableDayCostNodeList value )
	{
		TurntableDayCostNodeSerializer.Append( OS ,value.Element0) ;
		TurntableDayCostNodeSerializer.Append( OS ,value.Element1) ;
	}

	public static void Append ( ViOStream OS , List<TurntableDayCostNodeList> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Both elements are assigned through out, which satisfies definite assignment for the struct.
	/// </summary>
	public static void Read ( ViIStream IS , out TurntableDayCostNodeList value )
	{
		TurntableDayCostNodeSerializer.Read( IS ,out value.Element0) ;
		TurntableDayCostNodeSerializer.Read( IS ,out value.Element1) ;
	}

	public static void Read ( ViIStream IS , out List<TurntableDayCostNodeList> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<TurntableDayCostNodeList>();
			return;
		}
		list = new List<TurntableDayCostNodeList>(count);
		for (int i=0; i<count; i++)
		{
			TurntableDayCostNodeList _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Stops at Element0 if it fails, leaving Element1 at its default.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out TurntableDayCostNodeList value )
	{
		value = default(TurntableDayCostNodeList);
		if(!TurntableDayCostNodeSerializer.Read( IS ,out value.Element0))
		{
			return false; 
		}
		if(!TurntableDayCostNodeSerializer.Read( IS ,out value.Element1))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of two-node blocks, following the same null-or-partial failure pattern as the
	/// other text list reads.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<TurntableDayCostNodeList> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<TurntableDayCostNodeList>();
		for (int i=0; i<count; i++)
		{
			TurntableDayCostNodeList _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes a turntable configuration record: six string and flag fields, five UInt32 fields, and
/// an inline two-node cost block.
/// </summary>
public static class TurntableDataPropertySerializer
{
	/// <summary>
	/// Active goes through Int8Serializer (signed), unlike the State fields elsewhere in this file,
	/// which use UInt8Serializer. A reader must use the signed form to match.
	/// </summary>
	public static void Append ( ViOStream OS , TurntableDataProperty value )
	{
		StringSerializer.Append( OS ,value.Name) ;
		StringSerializer.Append( OS ,value.Note) ;
		Int8Serializer.Append( OS ,value.Active) ;
		StringSerializer.Append( OS ,value.StartTime) ;
		StringSerializer.Append( OS ,value.RankEndTime) ;
		StringSerializer.Append( OS ,value.PrizeEndTime) ;
		UInt32Serializer.Append( OS ,value.DropGroupID) ;
		UInt32Serializer.Append( OS ,value.RankRewardType) ;
		UInt32Serializer.Append( OS ,value.CostYuanBao) ;
		UInt32Serializer.Append( OS ,value.TurnScore) ;
		UInt32Serializer.Append( OS ,value.TurnPrice) ;
		// The two-node DayCostList block is written last with no count.
		TurntableDayCostNodeListSerializer.Append( OS ,value.DayCostList) ;
	}

	public static void Append ( ViOStream OS , List<TurntableDataProperty> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Mirrors Append. DropGroupID, RankRewardType, CostYuanBao, TurnScore and TurnPrice are read
	/// in that order as UInt32.
	/// </summary>
	public static void Read ( ViIStream IS , out TurntableDataProperty value )
	{
		StringSerializer.Read( IS ,out value.Name) ;
		StringSerializer.Read( IS ,out value.Note) ;
		Int8Serializer.Read( IS ,out value.Active) ;
		StringSerializer.Read( IS ,out value.StartTime) ;
		StringSerializer.Read( IS ,out value.RankEndTime) ;
		StringSerializer.Read( IS ,out value.PrizeEndTime) ;
		UInt32Serializer.Read( IS ,out value.DropGroupID) ;
		UInt32Serializer.Read( IS ,out value.RankRewardType) ;
		UInt32Serializer.Read( IS ,out value.CostYuanBao) ;
		UInt32Serializer.Read( IS ,out value.TurnScore) ;
		UInt32Serializer.Read( IS ,out value.TurnPrice) ;
		TurntableDayCostNodeListSerializer.Read( IS ,out value.DayCostList) ;
	}

	/// <summary>
	/// An out-of-range count gives an empty list, and no records are consumed.
	/// </summary>
	public static void Read ( ViIStream IS , out List<TurntableDataProperty> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<TurntableDataProperty>();
			return;
		}
		list = new List<TurntableDataProperty>(count);
		for (int i=0; i<count; i++)
		{
			TurntableDataProperty _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Each field is checked in turn, so a truncated text stream fails at the first missing field.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out TurntableDataProperty value )
	{
		value = default(TurntableDataProperty);
		if(!StringSerializer.Read( IS ,out value.Name))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.Note))
		{
			return false; 
		}
		if(!Int8Serializer.Read( IS ,out value.Active))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.StartTime))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.RankEndTime))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.PrizeEndTime))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.DropGroupID))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.RankRewardType))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.CostYuanBao))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.TurnScore))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.TurnPrice))
		{
			return false; 
		}
		// Failure of either nested cost node fails the whole record.
		if(!TurntableDayCostNodeListSerializer.Read( IS ,out value.DayCostList))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of turntable records, with a null list on a bad count and a partial list on a
	/// bad element.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<TurntableDataProperty> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<TurntableDataProperty>();
		for (int i=0; i<count; i++)
		{
			TurntableDataProperty _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes per-player turntable progress: seven UInt32 fields followed by a one-byte PrizeState.
/// </summary>
public static class PlayerTurntablePropertySerializer
{
	/// <summary>
	/// The order is TurntableID, Score, TurnTimes, TotalCostYuanBao, DayCostYuanBao,
	/// CostYuanBaoDate, DateTurnIndex, then PrizeState through UInt8Serializer.
	/// </summary>
	public static void Append ( ViOStream OS , PlayerTurntableProperty value )
	{
		UInt32Serializer.Append( OS ,value.TurntableID) ;
		UInt32Serializer.Append( OS ,value.Score) ;
		UInt32Serializer.Append( OS ,value.TurnTimes) ;
		UInt32Serializer.Append( OS ,value.TotalCostYuanBao) ;
		UInt32Serializer.Append( OS ,value.DayCostYuanBao) ;
		UInt32Serializer.Append( OS ,value.CostYuanBaoDate) ;
		UInt32Serializer.Append( OS ,value.DateTurnIndex) ;
		UInt8Serializer.Append( OS ,value.PrizeState) ;
	}

	public static void Append ( ViOStream OS , List<PlayerTurntableProperty> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Reads the eight fields in the same order. PrizeState is the only one read with
	/// UInt8Serializer.
	/// </summary>
	public static void Read ( ViIStream IS , out PlayerTurntableProperty value )
	{
		UInt32Serializer.Read( IS ,out value.TurntableID) ;
		UInt32Serializer.Read( IS ,out value.Score) ;
		UInt32Serializer.Read( IS ,out value.TurnTimes) ;
		UInt32Serializer.Read( IS ,out value.TotalCostYuanBao) ;
		UInt32Serializer.Read( IS ,out value.DayCostYuanBao) ;
		UInt32Serializer.Read( IS ,out value.CostYuanBaoDate) ;
		UInt32Serializer.Read( IS ,out value.DateTurnIndex) ;
		UInt8Serializer.Read( IS ,out value.PrizeState) ;
	}

	/// <summary>
	/// An out-of-range count yields an empty list.
	/// </summary>
	public static void Read ( ViIStream IS , out List<PlayerTurntableProperty> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<PlayerTurntableProperty>();
			return;
		}
		list = new List<PlayerTurntableProperty>(count);
		for (int i=0; i<count; i++)
		{
			PlayerTurntableProperty _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// On failure, fields up to the failing one are set and the rest remain default.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out PlayerTurntableProperty value )
	{
		value = default(PlayerTurntableProperty);
		if(!UInt32Serializer.Read( IS ,out value.TurntableID))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.Score))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.TurnTimes))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.TotalCostYuanBao))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.DayCostYuanBao))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.CostYuanBaoDate))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.DateTurnIndex))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.PrizeState))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of player records, with the same failure conventions as the other text list
	/// reads.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<PlayerTurntableProperty> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<PlayerTurntableProperty>();
		for (int i=0; i<count; i++)
		{
			PlayerTurntableProperty _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes a rank entry: a 64-bit PlayerID, a PlayerName string and a UInt32 Score.
/// </summary>
public static class TurntableRankPropertySerializer
{
	/// <summary>
	/// PlayerID uses UInt64Serializer, so it differs from the UInt32 ids used elsewhere in this
	/// file.
	/// </summary>
	public static void Append ( ViOStream OS , TurntableRankProperty value )
	{
		UInt64Serializer.Append( OS ,value.PlayerID) ;
		StringSerializer.Append( OS ,value.PlayerName) ;
		UInt32Serializer.Append( OS ,value.Score) ;
	}

	public static void Append ( ViOStream OS , List<TurntableRankProperty> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Reads PlayerID, PlayerName and Score in write order.
	/// </summary>
	public static void Read ( ViIStream IS , out TurntableRankProperty value )
	{
		UInt64Serializer.Read( IS ,out value.PlayerID) ;
		StringSerializer.Read( IS ,out value.PlayerName) ;
		UInt32Serializer.Read( IS ,out value.Score) ;
	}

	/// <summary>
	/// An out-of-range count yields an empty list without consuming any entries.
	/// </summary>
	public static void Read ( ViIStream IS , out List<TurntableRankProperty> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<TurntableRankProperty>();
			return;
		}
		list = new List<TurntableRankProperty>(count);
		for (int i=0; i<count; i++)
		{
			TurntableRankProperty _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Returns false at the first of the three fields that cannot be read.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out TurntableRankProperty value )
	{
		value = default(TurntableRankProperty);
		if(!UInt64Serializer.Read( IS ,out value.PlayerID))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.PlayerName))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.Score))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of rank entries. A null list means the count failed or was negative.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<TurntableRankProperty> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<TurntableRankProperty>();
		for (int i=0; i<count; i++)
		{
			TurntableRankProperty _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes an eleven-field header. It resembles the first part of DayChargeRewardDataProperty
/// but begins with ActionType and puts AccumulateType between State and Index, so the two layouts
/// are not interchangeable.
/// </summary>
public static class ActionHeaderPropertySerializer
{
	/// <summary>
	/// Writes ActionType and ID, then Name and Note, State, AccumulateType, Index, TimeType and
	/// CalcType, then StartTime and EndTime. There is no nested block.
	/// </summary>
	public static void Append ( ViOStream OS , ActionHeaderProperty value )
	{
		UInt32Serializer.Append( OS ,value.ActionType) ;
		UInt32Serializer.Append( OS ,value.ID) ;
		StringSerializer.Append( OS ,value.Name) ;
		StringSerializer.Append( OS ,value.Note) ;
		UInt8Serializer.Append( OS ,value.State) ;
		UInt32Serializer.Append( OS ,value.AccumulateType) ;
		UInt32Serializer.Append( OS ,value.Index) ;
		UInt8Serializer.Append( OS ,value.TimeType) ;
		UInt8Serializer.Append( OS ,value.CalcType) ;
		StringSerializer.Append( OS ,value.StartTime) ;
		StringSerializer.Append( OS ,value.EndTime) ;
	}

	public static void Append ( ViOStream OS , List<ActionHeaderProperty> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Mirrors Append field for field. State, TimeType and CalcType are read with UInt8Serializer.
	/// </summary>
	public static void Read ( ViIStream IS , out ActionHeaderProperty value )
	{
		UInt32Serializer.Read( IS ,out value.ActionType) ;
		UInt32Serializer.Read( IS ,out value.ID) ;
		StringSerializer.Read( IS ,out value.Name) ;
		StringSerializer.Read( IS ,out value.Note) ;
		UInt8Serializer.Read( IS ,out value.State) ;
		UInt32Serializer.Read( IS ,out value.AccumulateType) ;
		UInt32Serializer.Read( IS ,out value.Index) ;
		UInt8Serializer.Read( IS ,out value.TimeType) ;
		UInt8Serializer.Read( IS ,out value.CalcType) ;
		StringSerializer.Read( IS ,out value.StartTime) ;
		StringSerializer.Read( IS ,out value.EndTime) ;
	}

	/// <summary>
	/// An out-of-range count yields an empty list.
	/// </summary>
	public static void Read ( ViIStream IS , out List<ActionHeaderProperty> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<ActionHeaderProperty>();
			return;
		}
		list = new List<ActionHeaderProperty>(count);
		for (int i=0; i<count; i++)
		{
			ActionHeaderProperty _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Each field is checked in write order, and the method returns false at the first one that
	/// fails.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out ActionHeaderProperty value )
	{
		value = default(ActionHeaderProperty);
		if(!UInt32Serializer.Read( IS ,out value.ActionType))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.ID))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.Name))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.Note))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.State))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.AccumulateType))
		{
			return false; 
		}
		if(!UInt32Serializer.Read( IS ,out value.Index))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.TimeType))
		{
			return false; 
		}
		if(!UInt8Serializer.Read( IS ,out value.CalcType))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.StartTime))
		{
			return false; 
		}
		if(!StringSerializer.Read( IS ,out value.EndTime))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of headers, with a null list on a bad count and a partial list on a bad
	/// element.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<ActionHeaderProperty> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<ActionHeaderProperty>();
		for (int i=0; i<count; i++)
		{
			ActionHeaderProperty _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}

/// <summary>
/// Serializes a threshold, MinValue, followed by its reward items, whose encoding belongs to
/// RewardItemsListSerializer.
/// </summary>
public static class AccumulateRewardNodeSerializer
{
	/// <summary>
	/// MinValue comes first as UInt32, then RewardItemList is written through
	/// RewardItemsListSerializer.
	/// </summary>
	public static void Append ( ViOStream OS , AccumulateRewardNode value )
	{
		UInt32Serializer.Append( OS ,value.MinValue) ;
		RewardItemsListSerializer.Append( OS ,value.RewardItemList) ;
	}

	public static void Append ( ViOStream OS , List<AccumulateRewardNode> list )
	{
		int count = list.Count;
		OS.Append(count);
		foreach(var _v in list)
		{
			Append (OS ,_v) ;
		}
	}

	/// <summary>
	/// Reads MinValue and then delegates RewardItemList to RewardItemsListSerializer, matching
	/// Append's order.
	/// </summary>
	public static void Read ( ViIStream IS , out AccumulateRewardNode value )
	{
		UInt32Serializer.Read( IS ,out value.MinValue) ;
		RewardItemsListSerializer.Read( IS ,out value.RewardItemList) ;
	}

	/// <summary>
	/// An out-of-range count yields an empty list.
	/// </summary>
	public static void Read ( ViIStream IS , out List<AccumulateRewardNode> list )
	{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			list = new List<AccumulateRewardNode>();
			return;
		}
		list = new List<AccumulateRewardNode>(count);
		for (int i=0; i<count; i++)
		{
			AccumulateRewardNode _v;
			Read (IS ,out _v) ;
			list.Add(_v);
		}
	}

	/// <summary>
	/// Fails if MinValue is missing, or if RewardItemsListSerializer reports a failure for the item
	/// list.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out AccumulateRewardNode value )
	{
		value = default(AccumulateRewardNode);
		if(!UInt32Serializer.Read( IS ,out value.MinValue))
		{
			return false; 
		}
		if(!RewardItemsListSerializer.Read( IS ,out value.RewardItemList))
		{
			return false; 
		}
		return true;
	}

	/// <summary>
	/// Text list read of reward nodes. On false, list is null if the count failed and otherwise
	/// holds the nodes read before the failure.
	/// </summary>
	public static bool Read ( ViStringIStream IS , out List<AccumulateRewardNode> list )
	{
		list = null;
		int count;
		if(!IS.Read(out count) || count < 0)
		{
			return false; 
		}
		list = new List<AccumulateRewardNode>();
		for (int i=0; i<count; i++)
		{
			AccumulateRewardNode _v;
			if(!Read (IS ,out _v) )
			{
				return false; 
			}
			list.Add(_v);
		}
		return true;
	}

}
