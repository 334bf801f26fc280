/// <summary>
/// EscortEnemyProperty Serialize & Update
/// </summary>
public static class EscortEnemyPropertySerializer
{
	public static void Append( ViOStream OS, EscortEnemyProperty value )
	{
		UInt64Serializer.Append( OS, value.PlayerID );
		StringSerializer.Append( OS, value.PlayerName );
		Int32Serializer.Append( OS, value.PlayerLevel );
		Int32Serializer.Append( OS, value.FightPower );
		UInt32Serializer.Append( OS, value.ShowHeroID );
		Int32Serializer.Append( OS, value.HateValue );
		Int32Serializer.Append( OS, value.VipLevel );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<EscortEnemyProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( EscortEnemyProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Because value is an out parameter and each field is passed as out, this compiles only if
	/// every field of the struct is assigned here. A new EscortEnemyProperty field therefore needs
	/// a Read line in the same position as its Append line. Nothing is returned, so this overload
	/// gives the caller no success flag.
	/// </summary>
	public static void Read( ViIStream IS, out EscortEnemyProperty value )
	{
		UInt64Serializer.Read( IS, out value.PlayerID );
		StringSerializer.Read( IS, out value.PlayerName );
		Int32Serializer.Read( IS, out value.PlayerLevel );
		Int32Serializer.Read( IS, out value.FightPower );
		UInt32Serializer.Read( IS, out value.ShowHeroID );
		Int32Serializer.Read( IS, out value.HateValue );
		Int32Serializer.Read( IS, out value.VipLevel );
	}
	
	/// <summary>
	/// Reads the count, then that many records in order. A count below zero or above
	/// IS.RemainLength yields an empty list instead. Example: a count of 5 with RemainLength 3
	/// returns an empty list, and the stream is left just after the count.
	/// </summary>
	public static void Read( ViIStream IS, out System.Collections.Generic.List<EscortEnemyProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// RemainLength bounds the count before it becomes a list capacity. At count 0 the check
		// passes, the loop is skipped and the result is an empty list either way.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<EscortEnemyProperty>();
			return;
		}
		
		// The count doubles as the initial capacity, so the loop fills the list without regrowing.
		list = new System.Collections.Generic.List<EscortEnemyProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			EscortEnemyProperty	item;
			
			// Records are read back to back from the same stream, so each one starts where the
			// previous one ended.
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out EscortEnemyProperty value )
	{
		// Each field reader here returns false on failure, and the method stops at the first one.
		// Setting value to default first keeps the out parameter assigned on every early return.
		// Fields read before the failure keep their values; the rest stay at default.
		value = default(EscortEnemyProperty);
		
		if ( !UInt64Serializer.Read( IS, out value.PlayerID ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.PlayerName ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.PlayerLevel ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.FightPower ) )
		{
			return false;
		}
		if ( !UInt32Serializer.Read( IS, out value.ShowHeroID ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.HateValue ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.VipLevel ) )
		{
			return false;
		}
		// Reaching here means all seven fields were read in the order Append writes them.
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<EscortEnemyProperty> list )
	{
		// The out list is null only when the count itself cannot be read. Once the count is read,
		// a failing record returns false along with the partly filled list.
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// Unlike the ViIStream reader, _count is not range-checked here. A negative value makes
		// the List constructor throw ArgumentOutOfRangeException, and a count of zero returns an
		// empty list with true.
		list = new System.Collections.Generic.List<EscortEnemyProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			EscortEnemyProperty item;
			// One malformed record ends the loop, and the records after it are not attempted.
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}

/// <summary>
/// DaliyRechargeLevel Serialize & Update
/// </summary>
public static class DaliyRechargeLevelSerializer
{
	/// <summary>
	/// Two Int32 bounds, NeedRMBMin then NeedRMBMax, are followed by RewardItemsList, whose
	/// encoding is decided by RewardItemsListSerializer. Both readers must take these three parts
	/// in this order.
	/// </summary>
	public static void Append( ViOStream OS, DaliyRechargeLevel value )
	{
		Int32Serializer.Append( OS, value.NeedRMBMin );
		Int32Serializer.Append( OS, value.NeedRMBMax );

		RewardItemsListSerializer.Append( OS, value.RewardItemsList );
	}
	
	/// <summary>
	/// Uses the same counted layout as the other list writers: the count, then each level in list
	/// order. list must not be null.
	/// </summary>
	public static void Append( ViOStream OS, System.Collections.Generic.List<DaliyRechargeLevel> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( DaliyRechargeLevel	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// The nested reader runs last, matching Append, so the next level in a list begins right after
	/// whatever it consumes.
	/// </summary>
	public static void Read( ViIStream IS, out DaliyRechargeLevel value )
	{
		Int32Serializer.Read( IS, out value.NeedRMBMin );
		Int32Serializer.Read( IS, out value.NeedRMBMax );

		RewardItemsListSerializer.Read( IS, out value.RewardItemsList );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<DaliyRechargeLevel> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// This is the same guard as in EscortEnemyPropertySerializer: a negative count, or one
		// above IS.RemainLength, gives an empty list and leaves the records unread.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<DaliyRechargeLevel>();
			return;
		}
		
		list = new System.Collections.Generic.List<DaliyRechargeLevel> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			DaliyRechargeLevel	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out DaliyRechargeLevel value )
	{
		// A failure inside RewardItemsListSerializer also returns false here, so a bad reward list
		// fails the whole level.
		value = default(DaliyRechargeLevel);
		
		if ( !Int32Serializer.Read( IS, out value.NeedRMBMin ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.NeedRMBMax ) )
		{
			return false;
		}
		if ( !RewardItemsListSerializer.Read( IS, out value.RewardItemsList ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<DaliyRechargeLevel> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// The count is used as the capacity without a check. After a failed record, the out list
		// holds only the levels read before it.
		list = new System.Collections.Generic.List<DaliyRechargeLevel> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			DaliyRechargeLevel item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}

/// <summary>
/// DailyRechargeProperty Serialize & Update
/// </summary>
public static class DailyRechargePropertySerializer
{
	/// <summary>
	/// Writes seven scalar fields, including the Int64 pair StartTime then StartEnd, followed by
	/// two reward lists. FinalRewardItemsList always comes before ResignRewardItemsList. Both lists
	/// go through the same serializer and nothing in the stream tells them apart, so the readers
	/// rely on this order alone.
	/// </summary>
	public static void Append( ViOStream OS, DailyRechargeProperty value )
	{
		UInt32Serializer.Append( OS, value.ID );
		StringSerializer.Append( OS, value.Name );
		StringSerializer.Append( OS, value.Note );
		Int32Serializer.Append( OS, value.FinalRewardCount );
		Int64Serializer.Append( OS, value.StartTime );
		Int64Serializer.Append( OS, value.StartEnd );
		Int32Serializer.Append( OS, value.ResignMoney );

		RewardItemsListSerializer.Append( OS, value.FinalRewardItemsList );
		RewardItemsListSerializer.Append( OS, value.ResignRewardItemsList );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<DailyRechargeProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( DailyRechargeProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Reads the nine parts in Append's order. Swapping the two RewardItemsListSerializer.Read
	/// lines would still compile, but each list would land in the other's field.
	/// </summary>
	public static void Read( ViIStream IS, out DailyRechargeProperty value )
	{
		UInt32Serializer.Read( IS, out value.ID );
		StringSerializer.Read( IS, out value.Name );
		StringSerializer.Read( IS, out value.Note );
		Int32Serializer.Read( IS, out value.FinalRewardCount );
		Int64Serializer.Read( IS, out value.StartTime );
		Int64Serializer.Read( IS, out value.StartEnd );
		Int32Serializer.Read( IS, out value.ResignMoney );

		RewardItemsListSerializer.Read( IS, out value.FinalRewardItemsList );
		RewardItemsListSerializer.Read( IS, out value.ResignRewardItemsList );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<DailyRechargeProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// A count outside zero to IS.RemainLength returns an empty list without reading any
		// record.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<DailyRechargeProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<DailyRechargeProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			DailyRechargeProperty	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out DailyRechargeProperty value )
	{
		// Stops at the first of nine parts that fails. On false, the earlier fields hold what was
		// read and the later ones stay at default.
		value = default(DailyRechargeProperty);
		
		if ( !UInt32Serializer.Read( IS, out value.ID ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Name ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Note ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.FinalRewardCount ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.StartTime ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.StartEnd ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.ResignMoney ) )
		{
			return false;
		}

		// The two reward lists are read last, after every scalar, matching Append.
		if ( !RewardItemsListSerializer.Read( IS, out value.FinalRewardItemsList ) )
		{
			return false;
		}
		if ( !RewardItemsListSerializer.Read( IS, out value.ResignRewardItemsList ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<DailyRechargeProperty> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// There is no range check on _count, and a record failure returns the properties read so
		// far.
		list = new System.Collections.Generic.List<DailyRechargeProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			DailyRechargeProperty item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// DailyFirstCharge Serialize & Update
/// </summary>
public static class DailyFirstChargeSerializer
{
	/// <summary>
	/// Three fields of three different widths: DaliyChargeRMB as UInt32, DailyRechargeCount as
	/// Int32 and FinalRewardReceived as UInt8. Each reader must use the same serializer for each
	/// field, or every later value is read from the wrong position.
	/// </summary>
	public static void Append( ViOStream OS, DailyFirstCharge value )
	{
		UInt32Serializer.Append( OS, value.DaliyChargeRMB );
		Int32Serializer.Append( OS, value.DailyRechargeCount );
		UInt8Serializer.Append( OS, value.FinalRewardReceived );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<DailyFirstCharge> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( DailyFirstCharge	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Reads the same three widths in the same order as Append. FinalRewardReceived is consumed
	/// through UInt8Serializer, not as a bool.
	/// </summary>
	public static void Read( ViIStream IS, out DailyFirstCharge value )
	{
		UInt32Serializer.Read( IS, out value.DaliyChargeRMB );
		Int32Serializer.Read( IS, out value.DailyRechargeCount );
		UInt8Serializer.Read( IS, out value.FinalRewardReceived );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<DailyFirstCharge> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// Returns an empty list when the count is negative or exceeds IS.RemainLength. Otherwise
		// it reads exactly _count records.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<DailyFirstCharge>();
			return;
		}
		
		list = new System.Collections.Generic.List<DailyFirstCharge> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			DailyFirstCharge	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out DailyFirstCharge value )
	{
		// Fails on the first of the three fields that cannot be read.
		value = default(DailyFirstCharge);
		
		if ( !UInt32Serializer.Read( IS, out value.DaliyChargeRMB ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.DailyRechargeCount ) )
		{
			return false;
		}
		if ( !UInt8Serializer.Read( IS, out value.FinalRewardReceived ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<DailyFirstCharge> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// The count becomes the capacity unchecked. A failing record ends the loop with false.
		list = new System.Collections.Generic.List<DailyFirstCharge> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			DailyFirstCharge item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// RechargeExchangeProperty Serialize & Update
/// </summary>
public static class RechargeExchangePropertySerializer
{
	/// <summary>
	/// ExchangeID is written as UInt32, then ExchangeTime as Int32. Changing either width breaks
	/// the matching readers.
	/// </summary>
	public static void Append( ViOStream OS, RechargeExchangeProperty value )
	{
		UInt32Serializer.Append( OS, value.ExchangeID );
		Int32Serializer.Append( OS, value.ExchangeTime );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<RechargeExchangeProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( RechargeExchangeProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Mirrors Append: the UInt32 first, then the Int32.
	/// </summary>
	public static void Read( ViIStream IS, out RechargeExchangeProperty value )
	{
		UInt32Serializer.Read( IS, out value.ExchangeID );
		Int32Serializer.Read( IS, out value.ExchangeTime );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<RechargeExchangeProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// Same count guard as the other ViIStream list readers. Example: count 2 with enough
		// remaining length reads two exchange records.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<RechargeExchangeProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<RechargeExchangeProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			RechargeExchangeProperty	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out RechargeExchangeProperty value )
	{
		// Returns false if either of the two fields fails. Any field not read stays at its
		// default.
		value = default(RechargeExchangeProperty);
		
		if ( !UInt32Serializer.Read( IS, out value.ExchangeID ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.ExchangeTime ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<RechargeExchangeProperty> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// Same unchecked count and partial-list behaviour as the other ViStringIStream list
		// readers.
		list = new System.Collections.Generic.List<RechargeExchangeProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			RechargeExchangeProperty item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}

/// <summary>
/// NeedItemsList Serialize & Update
/// </summary>
public static class NeedItemsListSerializer
{
	/// <summary>
	/// Writes exactly five RewardItems, Element0 through Element4, with no count in front. The
	/// number of entries is therefore fixed: readers always take five, and each slot is written
	/// whatever value it holds.
	/// </summary>
	public static void Append( ViOStream OS, NeedItemsList value )
	{
		RewardItemsSerializer.Append( OS, value.Element0 );
		RewardItemsSerializer.Append( OS, value.Element1 );
		RewardItemsSerializer.Append( OS, value.Element2 );
		RewardItemsSerializer.Append( OS, value.Element3 );
		RewardItemsSerializer.Append( OS, value.Element4 );
	}
	
	/// <summary>
	/// A list of NeedItemsList writes the count and then five RewardItems per entry. Two entries
	/// give the count 2 followed by ten RewardItems.
	/// </summary>
	public static void Append( ViOStream OS, System.Collections.Generic.List<NeedItemsList> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( NeedItemsList	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Always reads five entries, because there is no count that could stop it earlier.
	/// </summary>
	public static void Read( ViIStream IS, out NeedItemsList value )
	{
		RewardItemsSerializer.Read( IS, out value.Element0 );
		RewardItemsSerializer.Read( IS, out value.Element1 );
		RewardItemsSerializer.Read( IS, out value.Element2 );
		RewardItemsSerializer.Read( IS, out value.Element3 );
		RewardItemsSerializer.Read( IS, out value.Element4 );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<NeedItemsList> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// The guard compares the number of NeedItemsList entries with IS.RemainLength, not the
		// number of RewardItems behind them.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<NeedItemsList>();
			return;
		}
		
		list = new System.Collections.Generic.List<NeedItemsList> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			NeedItemsList	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out NeedItemsList value )
	{
		// Fails on the first of the five entries that RewardItemsSerializer cannot read. Entries
		// after that one stay at default.
		value = default(NeedItemsList);
		
		if ( !RewardItemsSerializer.Read( IS, out value.Element0 ) )
		{
			return false;
		}
		if ( !RewardItemsSerializer.Read( IS, out value.Element1 ) )
		{
			return false;
		}
		if ( !RewardItemsSerializer.Read( IS, out value.Element2 ) )
		{
			return false;
		}
		if ( !RewardItemsSerializer.Read( IS, out value.Element3 ) )
		{
			return false;
		}
		if ( !RewardItemsSerializer.Read( IS, out value.Element4 ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<NeedItemsList> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// A failure anywhere in an entry's five RewardItems stops the whole list read.
		list = new System.Collections.Generic.List<NeedItemsList> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			NeedItemsList item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// RechargeFestivalNode Serialize & Update
/// </summary>
public static class RechargeFestivalNodeSerializer
{
	/// <summary>
	/// Two Int32 values, ID and Times, come first. NeedItems and GetItems then follow through
	/// NeedItemsListSerializer. NeedItems is always first, and readers depend on that because both
	/// fields share one serializer.
	/// </summary>
	public static void Append( ViOStream OS, RechargeFestivalNode value )
	{
		Int32Serializer.Append( OS, value.ID );
		Int32Serializer.Append( OS, value.Times );

		NeedItemsListSerializer.Append( OS, value.NeedItems );
		NeedItemsListSerializer.Append( OS, value.GetItems );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<RechargeFestivalNode> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( RechargeFestivalNode	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Mirrors Append. Swapping the two NeedItemsListSerializer.Read lines would compile but
	/// exchange the two fields.
	/// </summary>
	public static void Read( ViIStream IS, out RechargeFestivalNode value )
	{
		Int32Serializer.Read( IS, out value.ID );
		Int32Serializer.Read( IS, out value.Times );

		NeedItemsListSerializer.Read( IS, out value.NeedItems );
		NeedItemsListSerializer.Read( IS, out value.GetItems );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<RechargeFestivalNode> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// A negative count, or one above IS.RemainLength, returns an empty node list with nothing
		// after the count consumed.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<RechargeFestivalNode>();
			return;
		}
		
		list = new System.Collections.Generic.List<RechargeFestivalNode> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			RechargeFestivalNode	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out RechargeFestivalNode value )
	{
		value = default(RechargeFestivalNode);
		
		if ( !Int32Serializer.Read( IS, out value.ID ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.Times ) )
		{
			return false;
		}

		// NeedItems is read before GetItems. If NeedItems fails, the method returns false before
		// GetItems is attempted.
		if ( !NeedItemsListSerializer.Read( IS, out value.NeedItems ) )
		{
			return false;
		}
		if ( !NeedItemsListSerializer.Read( IS, out value.GetItems ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<RechargeFestivalNode> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// The count is used unchecked as the capacity. The loop stops at the first node that
		// fails.
		list = new System.Collections.Generic.List<RechargeFestivalNode> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			RechargeFestivalNode item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// RechargeFestivalProperty Serialize & Update
/// </summary>
public static class RechargeFestivalPropertySerializer
{
	/// <summary>
	/// Ten fields are written before the node data: ID, Name, Note, the Int8 State, four strings
	/// (IconNote, Icon, Picture, Banner) and the two Int64 times. The four strings in a row share
	/// StringSerializer, so only their order tells readers which is which.
	/// </summary>
	public static void Append( ViOStream OS, RechargeFestivalProperty value )
	{
		Int32Serializer.Append( OS, value.ID );
		StringSerializer.Append( OS, value.Name );
		StringSerializer.Append( OS, value.Note );
		Int8Serializer.Append( OS, value.State );
		StringSerializer.Append( OS, value.IconNote );
		StringSerializer.Append( OS, value.Icon );
		StringSerializer.Append( OS, value.Picture );
		StringSerializer.Append( OS, value.Banner );
		Int64Serializer.Append( OS, value.StartTime );
		Int64Serializer.Append( OS, value.StartEnd );

		// ExchangeNodeList is written last through RechargeFestivalNodeSerializer. The declared
		// type of ExchangeNodeList decides which overload runs: the single node or the counted
		// list.
		RechargeFestivalNodeSerializer.Append( OS, value.ExchangeNodeList );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<RechargeFestivalProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( RechargeFestivalProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Mirrors Append field for field. Reordering any of the string reads still compiles but moves
	/// values between fields.
	/// </summary>
	public static void Read( ViIStream IS, out RechargeFestivalProperty value )
	{
		Int32Serializer.Read( IS, out value.ID );
		StringSerializer.Read( IS, out value.Name );
		StringSerializer.Read( IS, out value.Note );
		Int8Serializer.Read( IS, out value.State );
		StringSerializer.Read( IS, out value.IconNote );
		StringSerializer.Read( IS, out value.Icon );
		StringSerializer.Read( IS, out value.Picture );
		StringSerializer.Read( IS, out value.Banner );
		Int64Serializer.Read( IS, out value.StartTime );
		Int64Serializer.Read( IS, out value.StartEnd );

		// Read last, matching Append, so in a list the next property starts after the node data.
		RechargeFestivalNodeSerializer.Read( IS, out value.ExchangeNodeList );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<RechargeFestivalProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// Same guard as the other binary list readers. A rejected count gives an empty list rather
		// than a null one.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<RechargeFestivalProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<RechargeFestivalProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			RechargeFestivalProperty	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out RechargeFestivalProperty value )
	{
		// Eleven reads in Append's order. The method returns false at the first failure, including
		// one inside the nested node reader.
		value = default(RechargeFestivalProperty);
		
		if ( !Int32Serializer.Read( IS, out value.ID ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Name ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Note ) )
		{
			return false;
		}
		if ( !Int8Serializer.Read( IS, out value.State ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.IconNote ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Icon ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Picture ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Banner ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.StartTime ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.StartEnd ) )
		{
			return false;
		}

		// Any failure in the node data fails the whole property.
		if ( !RechargeFestivalNodeSerializer.Read( IS, out value.ExchangeNodeList ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<RechargeFestivalProperty> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// No bound on _count, and a failing property returns false with the ones read before it.
		list = new System.Collections.Generic.List<RechargeFestivalProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			RechargeFestivalProperty item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// CornucopiaRankProperty Serialize & Update
/// </summary>
public static class CornucopiaRankPropertySerializer
{
	/// <summary>
	/// Shares its player fields with EscortEnemyProperty but in a different order: VipLevel comes
	/// right after PlayerLevel and before FightPower. The record ends with CornucopiaScore and the
	/// Int64 ReachTime. The two layouts are not interchangeable, even for the fields they share.
	/// </summary>
	public static void Append( ViOStream OS, CornucopiaRankProperty value )
	{
		UInt64Serializer.Append( OS, value.PlayerID );
		StringSerializer.Append( OS, value.PlayerName );
		Int32Serializer.Append( OS, value.PlayerLevel );
		Int32Serializer.Append( OS, value.VipLevel );
		Int32Serializer.Append( OS, value.FightPower );
		UInt32Serializer.Append( OS, value.ShowHeroID );
		Int32Serializer.Append( OS, value.CornucopiaScore );
		Int64Serializer.Append( OS, value.ReachTime );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<CornucopiaRankProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( CornucopiaRankProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Keeps the VipLevel-before-FightPower order of Append. Copying the read order from
	/// EscortEnemyPropertySerializer would swap those two values.
	/// </summary>
	public static void Read( ViIStream IS, out CornucopiaRankProperty value )
	{
		UInt64Serializer.Read( IS, out value.PlayerID );
		StringSerializer.Read( IS, out value.PlayerName );
		Int32Serializer.Read( IS, out value.PlayerLevel );
		Int32Serializer.Read( IS, out value.VipLevel );
		Int32Serializer.Read( IS, out value.FightPower );
		UInt32Serializer.Read( IS, out value.ShowHeroID );
		Int32Serializer.Read( IS, out value.CornucopiaScore );
		Int64Serializer.Read( IS, out value.ReachTime );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<CornucopiaRankProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// An out-of-range count yields an empty rank list, and the records stay unread.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CornucopiaRankProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<CornucopiaRankProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			CornucopiaRankProperty	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out CornucopiaRankProperty value )
	{
		// Eight reads. The method stops at the first failure and leaves the later fields at
		// default.
		value = default(CornucopiaRankProperty);
		
		if ( !UInt64Serializer.Read( IS, out value.PlayerID ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.PlayerName ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.PlayerLevel ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.VipLevel ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.FightPower ) )
		{
			return false;
		}
		if ( !UInt32Serializer.Read( IS, out value.ShowHeroID ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.CornucopiaScore ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.ReachTime ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<CornucopiaRankProperty> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// The rank records are read one after another. The first failure returns false with the
		// records read so far.
		list = new System.Collections.Generic.List<CornucopiaRankProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			CornucopiaRankProperty item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// CornucopiaDataProperty Serialize & Update
/// </summary>
public static class CornucopiaDataPropertySerializer
{
	/// <summary>
	/// Writes ID, Name and Note, the Int8 State, then three Int64 values (StartTime, EndTime,
	/// ClearRankTime), and last SpecialDropID as Int32. The three Int64 fields share one
	/// serializer, so only their position distinguishes them.
	/// </summary>
	public static void Append( ViOStream OS, CornucopiaDataProperty value )
	{
		Int32Serializer.Append( OS, value.ID );
		StringSerializer.Append( OS, value.Name );
		StringSerializer.Append( OS, value.Note );
		Int8Serializer.Append( OS, value.State );
		Int64Serializer.Append( OS, value.StartTime );
		Int64Serializer.Append( OS, value.EndTime );
		Int64Serializer.Append( OS, value.ClearRankTime );
		Int32Serializer.Append( OS, value.SpecialDropID );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<CornucopiaDataProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( CornucopiaDataProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Reads the three Int64 values in the same order Append writes them. Any change in that order
	/// swaps the times silently.
	/// </summary>
	public static void Read( ViIStream IS, out CornucopiaDataProperty value )
	{
		Int32Serializer.Read( IS, out value.ID );
		StringSerializer.Read( IS, out value.Name );
		StringSerializer.Read( IS, out value.Note );
		Int8Serializer.Read( IS, out value.State );
		Int64Serializer.Read( IS, out value.StartTime );
		Int64Serializer.Read( IS, out value.EndTime );
		Int64Serializer.Read( IS, out value.ClearRankTime );
		Int32Serializer.Read( IS, out value.SpecialDropID );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<CornucopiaDataProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// A negative count, or one above IS.RemainLength, returns an empty list.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CornucopiaDataProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<CornucopiaDataProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			CornucopiaDataProperty	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out CornucopiaDataProperty value )
	{
		// Returns false at the first of the eight fields that fails.
		value = default(CornucopiaDataProperty);
		
		if ( !Int32Serializer.Read( IS, out value.ID ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Name ) )
		{
			return false;
		}
		if ( !StringSerializer.Read( IS, out value.Note ) )
		{
			return false;
		}
		if ( !Int8Serializer.Read( IS, out value.State ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.StartTime ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.EndTime ) )
		{
			return false;
		}
		if ( !Int64Serializer.Read( IS, out value.ClearRankTime ) )
		{
			return false;
		}
		if ( !Int32Serializer.Read( IS, out value.SpecialDropID ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<CornucopiaDataProperty> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// The capacity comes straight from the stream's count. A failing record ends the read with
		// false.
		list = new System.Collections.Generic.List<CornucopiaDataProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			CornucopiaDataProperty item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}


/// <summary>
/// RedPacketProperty Serialize & Update
/// </summary>
public static class RedPacketPropertySerializer
{
	/// <summary>
	/// TotalMoney is written as Int32, then IsReveived as Int8 rather than a bool. Readers must use
	/// Int8Serializer for that field to stay in step.
	/// </summary>
	public static void Append( ViOStream OS, RedPacketProperty value )
	{
		Int32Serializer.Append( OS, value.TotalMoney );
		Int8Serializer.Append( OS, value.IsReveived );
	}
	
	public static void Append( ViOStream OS, System.Collections.Generic.List<RedPacketProperty> list )
	{
		int	_count = list.Count;
		
		OS.Append( _count );
		
		foreach ( RedPacketProperty	item in list )
		{
			Append( OS, item );
		}
	}

	/// <summary>
	/// Mirrors Append: the Int32 first, then the Int8.
	/// </summary>
	public static void Read( ViIStream IS, out RedPacketProperty value )
	{
		Int32Serializer.Read( IS, out value.TotalMoney );
		Int8Serializer.Read( IS, out value.IsReveived );
	}
	
	public static void Read( ViIStream IS, out System.Collections.Generic.List<RedPacketProperty> list )
	{
		int	_count;
		IS.Read( out _count );
		
		// Same guard as the other ViIStream list readers. Example: count 4 with RemainLength 2
		// returns an empty list.
		if ( _count < 0 || _count > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<RedPacketProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<RedPacketProperty> ( _count );
		
		for ( int i=0; i<_count; ++i )
		{
			RedPacketProperty	item;
			
			Read( IS, out item );
			
			list.Add( item );
		}
	}
	
	// ---------------------------------------------
	public static bool Read( ViStringIStream IS, out RedPacketProperty value )
	{
		// Fails if either of the two fields cannot be read, leaving any unread field at default.
		value = default(RedPacketProperty);
		
		if ( !Int32Serializer.Read( IS, out value.TotalMoney ) )
		{
			return false;
		}
		if ( !Int8Serializer.Read( IS, out value.IsReveived ) )
		{
			return false;
		}
		return true;
	}
	
	public static bool Read( ViStringIStream IS, out System.Collections.Generic.List<RedPacketProperty> list )
	{
		list = null;
		
		int _count;
		if ( !IS.Read( out _count ) )
		{
			return false;
		}

		// The count is not range-checked here. On a failing record the out list holds only the
		// packets read before it.
		list = new System.Collections.Generic.List<RedPacketProperty> ( _count );
		for ( int i=0; i<_count; ++i )
		{
			RedPacketProperty item;
			if ( !Read( IS, out item ) )
			{
				return false;
			}
			list.Add( item );
		}
		
		return true;
	}
}
