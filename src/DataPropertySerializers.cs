/// <summary>
/// Turns a set of game record structs into stream data and back, for two kinds of stream: a binary
/// ViOStream/ViIStream pair whose reads report nothing, and a ViStringIStream whose reads return
/// false on the first field that fails. Each static class writes a record's fields in one fixed
/// order, and its Read overloads consume them in that same order. List overloads put an int count
/// in front of the items. Composite records hand their parts to the serializers of those parts:
/// FriendshipProperty nests three fixed-size records, and EquipProperty, BattleSpaceResult and
/// SpaceRankProperty nest list serializers, so changing an inner layout changes every record that
/// contains it.
/// </summary>
public static class MentalItemsSerializer {
	/// <summary>
	/// Writes MentalID and then MentalCount as UInt32. Both Read overloads below consume the fields
	/// in this order, so reordering or retyping a field here without the same change there shifts
	/// every value read after it.
	/// </summary>
	public static void Append(ViOStream OS, MentalItems value) {
		UInt32Serializer.Append(OS, value.MentalID);
		UInt32Serializer.Append(OS, value.MentalCount);
	}
	
	/// <summary>
	/// The list format is an int count followed by each item in list order. An empty list writes
	/// only the count 0, and a null list throws at list.Count before anything is written.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<MentalItems> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (MentalItems item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// The out parameter is never assigned as a whole; each field is filled through its own out
	/// argument. C# accepts this only because MentalItems is a struct and every field is assigned
	/// here, so adding a field to the struct without a matching read line stops this from
	/// compiling.
	/// </summary>
	public static void Read(ViIStream IS, out MentalItems value) {
		UInt32Serializer.Read(IS, out value.MentalID);
		UInt32Serializer.Read(IS, out value.MentalCount);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<MentalItems> list) {
		int count;
		IS.Read(out count);
		
		// A negative count, or one larger than IS.RemainLength, makes this return an empty list
		// without reading any element. Only the count itself has been consumed at that point. For
		// example, a count of 1000 with a RemainLength of 8 yields an empty list.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<MentalItems>();
			return;
		}
		
		// Presizing the list is bounded by the check above, so a count taken from the stream can
		// never ask for more capacity than the remaining length.
		list = new System.Collections.Generic.List<MentalItems>(count);
		for (int i = 0; i < count; ++i) {
			MentalItems item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	public static bool Read(ViStringIStream IS, out MentalItems value) {
		// Assigning a default value first keeps the out parameter definitely assigned on the early
		// false returns. Fields read before a failure keep what was read, and later fields stay at
		// their defaults.
		value = new MentalItems();
		
		if (!UInt32Serializer.Read(IS, out value.MentalID)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.MentalCount)) {
			return false;
		}
                                
		return true;
	}
	
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MentalItems> list) {
		// Starting from null means a missing or negative count returns false with a null list
		// rather than an empty one.
		list = null;
		int count;
		// This overload rejects only negative counts. Unlike the binary reader, it does not
		// compare the count with any remaining length.
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		// There is no preset capacity, so a large count only grows the list as items actually
		// parse.
		list = new System.Collections.Generic.List<MentalItems>();
		for (int i = 0; i < count; ++i) {
			MentalItems item;
			// When an element fails, the method returns false but the list stays non-null and
			// holds every item read before the failure.
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		// A count of 0 skips the loop and returns true with an empty list.
		return true;
	}
}

public static class RestainLevelListSerializer {
	/// <summary>
	/// Writes three UInt8 values in Element0, Element1, Element2 order with no count prefix, so
	/// this record always has a fixed number of elements. FriendshipPropertySerializer embeds it
	/// directly.
	/// </summary>
	public static void Append(ViOStream OS, RestainLevelList value) {
		UInt8Serializer.Append(OS, value.Element0);
		UInt8Serializer.Append(OS, value.Element1);
		UInt8Serializer.Append(OS, value.Element2);
	}
	
	/// <summary>
	/// Same count-then-items layout as the other list writers. Each item contributes exactly three
	/// UInt8 values.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<RestainLevelList> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (RestainLevelList item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Reads the three bytes back in write order. As with the other structs, every field must get
	/// an out read here for the method to compile.
	/// </summary>
	public static void Read(ViIStream IS, out RestainLevelList value) {
		UInt8Serializer.Read(IS, out value.Element0);
		UInt8Serializer.Read(IS, out value.Element1);
		UInt8Serializer.Read(IS, out value.Element2);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<RestainLevelList> list) {
		int count;
		IS.Read(out count);
		
		// A negative count, or one above IS.RemainLength, gives an empty list and leaves the
		// element bytes unread.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<RestainLevelList>();
			return;
		}
		
		list = new System.Collections.Generic.List<RestainLevelList>(count);
		for (int i = 0; i < count; ++i) {
			RestainLevelList item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Returns false at the first element that fails, keeping the earlier elements and leaving the
	/// rest at their defaults.
	/// </summary>
	public static bool Read(ViStringIStream IS, out RestainLevelList value) {
		value = new RestainLevelList();
		
		if (!UInt8Serializer.Read(IS, out value.Element0)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.Element1)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.Element2)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Null on a bad or negative count, a partly filled list on an element failure, and true only
	/// when every element parses.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RestainLevelList> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<RestainLevelList>();
		for (int i = 0; i < count; ++i) {
			RestainLevelList item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class StoreSpaceStarListSerializer {
	/// <summary>
	/// The wire layout is identical to RestainLevelList, three UInt8 values with no count, yet it
	/// is a separate type with its own serializer. Changes to one do not carry over to the other.
	/// </summary>
	public static void Append(ViOStream OS, StoreSpaceStarList value) {
		UInt8Serializer.Append(OS, value.Element0);
		UInt8Serializer.Append(OS, value.Element1);
		UInt8Serializer.Append(OS, value.Element2);
	}
	
	/// <summary>
	/// Writes the int count, then three UInt8 values per item.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<StoreSpaceStarList> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (StoreSpaceStarList item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Reads the elements in the order Append wrote them.
	/// </summary>
	public static void Read(ViIStream IS, out StoreSpaceStarList value) {
		UInt8Serializer.Read(IS, out value.Element0);
		UInt8Serializer.Read(IS, out value.Element1);
		UInt8Serializer.Read(IS, out value.Element2);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<StoreSpaceStarList> list) {
		int count;
		IS.Read(out count);
		
		// Counts outside the range 0 to IS.RemainLength return an empty list without touching the
		// element data.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<StoreSpaceStarList>();
			return;
		}
		
		list = new System.Collections.Generic.List<StoreSpaceStarList>(count);
		for (int i = 0; i < count; ++i) {
			StoreSpaceStarList item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// The string-stream read stops at the first failing element. Elements read before it keep
	/// their values, and later ones stay at their defaults.
	/// </summary>
	public static bool Read(ViStringIStream IS, out StoreSpaceStarList value) {
		value = new StoreSpaceStarList();
		
		if (!UInt8Serializer.Read(IS, out value.Element0)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.Element1)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.Element2)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Follows the shared list pattern: null and false on a bad count, a partly filled list and
	/// false on an element failure.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<StoreSpaceStarList> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<StoreSpaceStarList>();
		for (int i = 0; i < count; ++i) {
			StoreSpaceStarList item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class SkillPropertySerializer {
	/// <summary>
	/// Writes PropertyID and then PropertyValue as signed Int32, so negative values are carried as
	/// they are. SkillPropertyListSerializer writes ten of these back to back.
	/// </summary>
	public static void Append(ViOStream OS, SkillProperty value) {
		Int32Serializer.Append(OS, value.PropertyID);
		Int32Serializer.Append(OS, value.PropertyValue);
	}
	
	public static void Append(ViOStream OS, System.Collections.Generic.List<SkillProperty> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (SkillProperty item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Reads the two signed fields in write order.
	/// </summary>
	public static void Read(ViIStream IS, out SkillProperty value) {
		Int32Serializer.Read(IS, out value.PropertyID);
		Int32Serializer.Read(IS, out value.PropertyValue);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<SkillProperty> list) {
		int count;
		IS.Read(out count);
		
		// A negative count, or one larger than IS.RemainLength, returns an empty list before any
		// element is read.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<SkillProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<SkillProperty>(count);
		for (int i = 0; i < count; ++i) {
			SkillProperty item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// A failure on PropertyID leaves both fields at their defaults. A failure on PropertyValue
	/// keeps the PropertyID that was read.
	/// </summary>
	public static bool Read(ViStringIStream IS, out SkillProperty value) {
		value = new SkillProperty();
		
		if (!Int32Serializer.Read(IS, out value.PropertyID)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PropertyValue)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// No remaining-length bound applies here; only a missing or negative count is rejected up
	/// front.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<SkillProperty> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<SkillProperty>();
		for (int i = 0; i < count; ++i) {
			SkillProperty item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class SkillPropertyListSerializer {
	/// <summary>
	/// Writes exactly ten SkillProperty records, Element0 through Element9, with no count. That is
	/// twenty Int32 values in a row, and the reader depends on the fixed count to know where the
	/// record ends.
	/// </summary>
	public static void Append(ViOStream OS, SkillPropertyList value) {
		SkillPropertySerializer.Append(OS, value.Element0);
		SkillPropertySerializer.Append(OS, value.Element1);
		SkillPropertySerializer.Append(OS, value.Element2);
		SkillPropertySerializer.Append(OS, value.Element3);
		SkillPropertySerializer.Append(OS, value.Element4);
		SkillPropertySerializer.Append(OS, value.Element5);
		SkillPropertySerializer.Append(OS, value.Element6);
		SkillPropertySerializer.Append(OS, value.Element7);
		SkillPropertySerializer.Append(OS, value.Element8);
		SkillPropertySerializer.Append(OS, value.Element9);
	}
	
	/// <summary>
	/// Each list item expands to ten nested SkillProperty records after the single int count.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<SkillPropertyList> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (SkillPropertyList item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Reads the ten elements in index order. Reordering them here or in Append swaps data between
	/// slots without any error.
	/// </summary>
	public static void Read(ViIStream IS, out SkillPropertyList value) {
		SkillPropertySerializer.Read(IS, out value.Element0);
		SkillPropertySerializer.Read(IS, out value.Element1);
		SkillPropertySerializer.Read(IS, out value.Element2);
		SkillPropertySerializer.Read(IS, out value.Element3);
		SkillPropertySerializer.Read(IS, out value.Element4);
		SkillPropertySerializer.Read(IS, out value.Element5);
		SkillPropertySerializer.Read(IS, out value.Element6);
		SkillPropertySerializer.Read(IS, out value.Element7);
		SkillPropertySerializer.Read(IS, out value.Element8);
		SkillPropertySerializer.Read(IS, out value.Element9);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<SkillPropertyList> list) {
		int count;
		IS.Read(out count);
		
		// Counts outside the range 0 to IS.RemainLength yield an empty list with no elements read.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<SkillPropertyList>();
			return;
		}
		
		list = new System.Collections.Generic.List<SkillPropertyList>(count);
		for (int i = 0; i < count; ++i) {
			SkillPropertyList item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	public static bool Read(ViStringIStream IS, out SkillPropertyList value) {
		// The chain stops at the first failing element. For example, a failure inside Element3
		// leaves Element0 to Element2 filled, Element3 holding whatever parsed before the failure,
		// and Element4 to Element9 at their defaults.
		value = new SkillPropertyList();
		
		if (!SkillPropertySerializer.Read(IS, out value.Element0)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element1)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element2)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element3)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element4)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element5)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element6)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element7)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element8)) {
			return false;
		}
		if (!SkillPropertySerializer.Read(IS, out value.Element9)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Follows the same null, partial-list and true outcomes as the other string-stream list
	/// readers.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<SkillPropertyList> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<SkillPropertyList>();
		for (int i = 0; i < count; ++i) {
			SkillPropertyList item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class FriendshipPropertySerializer {
	/// <summary>
	/// Writes six scalar fields and then three nested fixed-size records. The scalars are three
	/// UInt32 values, TalentLevel as UInt16, EnterStoreCount as UInt32 and TodayFightStoreCount as
	/// signed Int32. The records are three bytes, ten SkillProperty pairs and three bytes. The read
	/// order must match exactly because the nested records carry no length or count.
	/// </summary>
	public static void Append(ViOStream OS, FriendshipProperty value) {
		UInt32Serializer.Append(OS, value.IntimateID);
		UInt32Serializer.Append(OS, value.IntimateLevel);
		UInt32Serializer.Append(OS, value.IntimateExp);
		UInt16Serializer.Append(OS, value.TalentLevel);
		UInt32Serializer.Append(OS, value.EnterStoreCount);
		Int32Serializer.Append(OS, value.TodayFightStoreCount);
		RestainLevelListSerializer.Append(OS, value.RestainLevelList);
		SkillPropertyListSerializer.Append(OS, value.SkillPropertyList);
		StoreSpaceStarListSerializer.Append(OS, value.StoreSpaceStarList);
	}
	
	/// <summary>
	/// Writes the int count, then each FriendshipProperty with all its nested records inline.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<FriendshipProperty> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (FriendshipProperty item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Mirrors Append field for field. TalentLevel is read with the UInt16 reader and
	/// TodayFightStoreCount with the signed Int32 reader, matching how they were written.
	/// </summary>
	public static void Read(ViIStream IS, out FriendshipProperty value) {
		UInt32Serializer.Read(IS, out value.IntimateID);
		UInt32Serializer.Read(IS, out value.IntimateLevel);
		UInt32Serializer.Read(IS, out value.IntimateExp);
		UInt16Serializer.Read(IS, out value.TalentLevel);
		UInt32Serializer.Read(IS, out value.EnterStoreCount);
		Int32Serializer.Read(IS, out value.TodayFightStoreCount);
		RestainLevelListSerializer.Read(IS, out value.RestainLevelList);
		SkillPropertyListSerializer.Read(IS, out value.SkillPropertyList);
		StoreSpaceStarListSerializer.Read(IS, out value.StoreSpaceStarList);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<FriendshipProperty> list) {
		int count;
		IS.Read(out count);
		
		// A count that is negative or larger than IS.RemainLength gives an empty list and skips
		// all element data.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<FriendshipProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<FriendshipProperty>(count);
		for (int i = 0; i < count; ++i) {
			FriendshipProperty item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Any failure, whether in a scalar or deep inside a nested record, returns false at once.
	/// Fields read before the failure keep their values and the remaining ones stay at their
	/// defaults.
	/// </summary>
	public static bool Read(ViStringIStream IS, out FriendshipProperty value) {
		value = new FriendshipProperty();
		
		if (!UInt32Serializer.Read(IS, out value.IntimateID)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.IntimateLevel)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.IntimateExp)) {
			return false;
		}
		if (!UInt16Serializer.Read(IS, out value.TalentLevel)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.EnterStoreCount)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.TodayFightStoreCount)) {
			return false;
		}
		// A nested failure here means the SkillPropertyList and StoreSpaceStarList fields are
		// never attempted and keep their default values.
		if (!RestainLevelListSerializer.Read(IS, out value.RestainLevelList)) {
			return false;
		}
		if (!SkillPropertyListSerializer.Read(IS, out value.SkillPropertyList)) {
			return false;
		}
		if (!StoreSpaceStarListSerializer.Read(IS, out value.StoreSpaceStarList)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Follows the shared list pattern: null on a bad count, partial contents on an element
	/// failure.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<FriendshipProperty> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<FriendshipProperty>();
		for (int i = 0; i < count; ++i) {
			FriendshipProperty item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class MonthSignPropertySerializer {
	/// <summary>
	/// Writes ItemType, ItemID, ItemCount, HaveReceived and BeVipDouble. Their types are UInt8,
	/// UInt32, UInt16, UInt8 and UInt8, and each reader must use these same serializers in this
	/// order.
	/// </summary>
	public static void Append(ViOStream OS, MonthSignProperty value) {
		UInt8Serializer.Append(OS, value.ItemType);
		UInt32Serializer.Append(OS, value.ItemID);
		UInt16Serializer.Append(OS, value.ItemCount);
        UInt8Serializer.Append(OS, value.HaveReceived);
        UInt8Serializer.Append(OS, value.BeVipDouble);
	}
	
	/// <summary>
	/// Writes the int count followed by each record's five fields.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<MonthSignProperty> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (MonthSignProperty item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Reads the five fields in write order. HaveReceived and BeVipDouble are plain UInt8 values
	/// here, with no boolean conversion.
	/// </summary>
	public static void Read(ViIStream IS, out MonthSignProperty value) {
		UInt8Serializer.Read(IS, out value.ItemType);
		UInt32Serializer.Read(IS, out value.ItemID);
		UInt16Serializer.Read(IS, out value.ItemCount);
        UInt8Serializer.Read(IS, out value.HaveReceived);
        UInt8Serializer.Read(IS, out value.BeVipDouble);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<MonthSignProperty> list) {
		int count;
		IS.Read(out count);
		
		// A negative count, or one above IS.RemainLength, gives an empty list and no elements are
		// read.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<MonthSignProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<MonthSignProperty>(count);
		for (int i = 0; i < count; ++i) {
			MonthSignProperty item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Stops at the first field that fails to parse. For example, if ItemCount fails, ItemType and
	/// ItemID stay filled and the last three fields stay at their defaults.
	/// </summary>
	public static bool Read(ViStringIStream IS, out MonthSignProperty value) {
		value = new MonthSignProperty();
		
		if (!UInt8Serializer.Read(IS, out value.ItemType)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.ItemID)) {
			return false;
		}
		if (!UInt16Serializer.Read(IS, out value.ItemCount)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.HaveReceived)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.BeVipDouble)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Same outcomes as the other list readers: null on a bad count, a partly filled list on an
	/// element failure.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MonthSignProperty> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<MonthSignProperty>();
		for (int i = 0; i < count; ++i) {
			MonthSignProperty item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class EquipPropertySerializer {
	/// <summary>
	/// Writes EquipID as UInt64, then a mix of UInt32 and signed Int32 fields, then two wash lists.
	/// EquipWashListSerializer writes both EquipWashList and TempEquipWashList, so their position,
	/// not their type, tells them apart when reading.
	/// </summary>
	public static void Append(ViOStream OS, EquipProperty value) {
		UInt64Serializer.Append(OS, value.EquipID);
		UInt32Serializer.Append(OS, value.TemplateID);
		Int32Serializer.Append(OS, value.StrengthLevel);
		Int32Serializer.Append(OS, value.StarLevel);
		Int32Serializer.Append(OS, value.UpgradeLevel);
		Int32Serializer.Append(OS, value.UpgradeExp);
		UInt32Serializer.Append(OS, value.FightPower);
		UInt32Serializer.Append(OS, value.EquipHero);
		UInt32Serializer.Append(OS, value.GoldCost);
		Int32Serializer.Append(OS, value.WashCount);
		// Swapping these two lines without swapping the matching reads would load the temporary
		// list into EquipWashList and the other way round, with no error.
		EquipWashListSerializer.Append(OS, value.EquipWashList);
		EquipWashListSerializer.Append(OS, value.TempEquipWashList);
	}
	
	/// <summary>
	/// Writes the int count, then each EquipProperty including both nested wash lists.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<EquipProperty> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (EquipProperty item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Mirrors Append field for field, including the signed and unsigned reader chosen for each
	/// field.
	/// </summary>
	public static void Read(ViIStream IS, out EquipProperty value) {
		UInt64Serializer.Read(IS, out value.EquipID);
		UInt32Serializer.Read(IS, out value.TemplateID);
		Int32Serializer.Read(IS, out value.StrengthLevel);
		Int32Serializer.Read(IS, out value.StarLevel);
		Int32Serializer.Read(IS, out value.UpgradeLevel);
		Int32Serializer.Read(IS, out value.UpgradeExp);
		UInt32Serializer.Read(IS, out value.FightPower);
		UInt32Serializer.Read(IS, out value.EquipHero);
		UInt32Serializer.Read(IS, out value.GoldCost);
		Int32Serializer.Read(IS, out value.WashCount);
		EquipWashListSerializer.Read(IS, out value.EquipWashList);
		EquipWashListSerializer.Read(IS, out value.TempEquipWashList);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<EquipProperty> list) {
		int count;
		IS.Read(out count);
		
		// Counts outside the range 0 to IS.RemainLength produce an empty list and leave the
		// element data unread.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<EquipProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<EquipProperty>(count);
		for (int i = 0; i < count; ++i) {
			EquipProperty item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Returns false at the first failing field. If EquipWashList fails, for example,
	/// TempEquipWashList is never read and stays at its default.
	/// </summary>
	public static bool Read(ViStringIStream IS, out EquipProperty value) {
		value = new EquipProperty();
		
		if (!UInt64Serializer.Read(IS, out value.EquipID)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.TemplateID)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.StrengthLevel)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.StarLevel)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.UpgradeLevel)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.UpgradeExp)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.FightPower)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.EquipHero)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.GoldCost)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.WashCount)) {
			return false;
		}
		if (!EquipWashListSerializer.Read(IS, out value.EquipWashList)) {
			return false;
		}
		if (!EquipWashListSerializer.Read(IS, out value.TempEquipWashList)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Uses the shared list pattern: null and false on a bad count, a partly filled list and false
	/// on an element failure, true otherwise.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EquipProperty> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<EquipProperty>();
		for (int i = 0; i < count; ++i) {
			EquipProperty item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class BattleSpaceResultSerializer {
	/// <summary>
	/// Writes SpaceID, then IsFightWin and StarValue as UInt8, then five strings, parameter1 to
	/// parameter5, in order. It ends with CompleteConditonList through UInt32PropertySerializer.
	/// The strings use StringSerializer, so how they are encoded depends on that serializer.
	/// </summary>
	public static void Append(ViOStream OS, BattleSpaceResult value) {
		UInt32Serializer.Append(OS, value.SpaceID);
		UInt8Serializer.Append(OS, value.IsFightWin);
		UInt8Serializer.Append(OS, value.StarValue);
		StringSerializer.Append(OS, value.parameter1);
		StringSerializer.Append(OS, value.parameter2);
		StringSerializer.Append(OS, value.parameter3);
		StringSerializer.Append(OS, value.parameter4);
		StringSerializer.Append(OS, value.parameter5);
		UInt32PropertySerializer.Append(OS, value.CompleteConditonList);
	}
	
	/// <summary>
	/// Writes the int count, then each result in list order.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<BattleSpaceResult> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (BattleSpaceResult item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Reads in exactly the write order. The five string fields are positional, so swapping two
	/// parameters on one side swaps their contents without any error.
	/// </summary>
	public static void Read(ViIStream IS, out BattleSpaceResult value) {
		UInt32Serializer.Read(IS, out value.SpaceID);
		UInt8Serializer.Read(IS, out value.IsFightWin);
		UInt8Serializer.Read(IS, out value.StarValue);
		StringSerializer.Read(IS, out value.parameter1);
		StringSerializer.Read(IS, out value.parameter2);
		StringSerializer.Read(IS, out value.parameter3);
		StringSerializer.Read(IS, out value.parameter4);
		StringSerializer.Read(IS, out value.parameter5);
		UInt32PropertySerializer.Read(IS, out value.CompleteConditonList);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<BattleSpaceResult> list) {
		int count;
		IS.Read(out count);
		
		// A negative count, or one above IS.RemainLength, returns an empty list without reading
		// elements.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<BattleSpaceResult>();
			return;
		}
		
		list = new System.Collections.Generic.List<BattleSpaceResult>(count);
		for (int i = 0; i < count; ++i) {
			BattleSpaceResult item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Stops at the first failing field. Strings not yet reached stay at the default value of the
	/// new struct.
	/// </summary>
	public static bool Read(ViStringIStream IS, out BattleSpaceResult value) {
		value = new BattleSpaceResult();
		
		if (!UInt32Serializer.Read(IS, out value.SpaceID)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.IsFightWin)) {
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.StarValue)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.parameter1)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.parameter2)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.parameter3)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.parameter4)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.parameter5)) {
			return false;
		}
		if (!UInt32PropertySerializer.Read(IS, out value.CompleteConditonList)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Null on a bad or negative count, a partly filled list on an element failure, and true only
	/// if every result parses.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<BattleSpaceResult> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<BattleSpaceResult>();
		for (int i = 0; i < count; ++i) {
			BattleSpaceResult item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class LevelRankPropertySerializer {
	/// <summary>
	/// Writes PlayerID as UInt64, PlayerName as a string, PlayerLevel and ServantID as UInt32, and
	/// ReachTime as signed Int64. The string sits between fixed-width fields, so every field after
	/// it is located only by reading the string first.
	/// </summary>
	public static void Append(ViOStream OS, LevelRankProperty value) {
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		UInt32Serializer.Append(OS, value.PlayerLevel);
		UInt32Serializer.Append(OS, value.ServantID);
		Int64Serializer.Append(OS, value.ReachTime);
	}
	
	/// <summary>
	/// Writes the int count, then each ranking entry in list order.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<LevelRankProperty> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (LevelRankProperty item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Mirrors Append. ReachTime is read as signed Int64 to match how it was written.
	/// </summary>
	public static void Read(ViIStream IS, out LevelRankProperty value) {
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		UInt32Serializer.Read(IS, out value.PlayerLevel);
		UInt32Serializer.Read(IS, out value.ServantID);
		Int64Serializer.Read(IS, out value.ReachTime);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<LevelRankProperty> list) {
		int count;
		IS.Read(out count);
		
		// A count that is negative or exceeds IS.RemainLength yields an empty list and no entries
		// are read.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<LevelRankProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<LevelRankProperty>(count);
		for (int i = 0; i < count; ++i) {
			LevelRankProperty item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Returns false at the first failing field. For example, a bad PlayerName leaves PlayerID
	/// filled and everything after it at its defaults.
	/// </summary>
	public static bool Read(ViStringIStream IS, out LevelRankProperty value) {
		value = new LevelRankProperty();
		
		if (!UInt64Serializer.Read(IS, out value.PlayerID)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.PlayerName)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.PlayerLevel)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.ServantID)) {
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.ReachTime)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Follows the shared list pattern: null on a bad count, partial contents on an element
	/// failure.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<LevelRankProperty> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<LevelRankProperty>();
		for (int i = 0; i < count; ++i) {
			LevelRankProperty item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}

public static class SpaceRankPropertySerializer {
	/// <summary>
	/// Starts with the same five leading fields as LevelRankProperty but inserts TotalStar between
	/// ServantID and ReachTime. It then appends SpaceServants through ServantListSerializer, so the
	/// two ranking layouts cannot be read with each other's serializer.
	/// </summary>
	public static void Append(ViOStream OS, SpaceRankProperty value) {
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		UInt32Serializer.Append(OS, value.PlayerLevel);
		UInt32Serializer.Append(OS, value.ServantID);
		UInt32Serializer.Append(OS, value.TotalStar);
		Int64Serializer.Append(OS, value.ReachTime);
		ServantListSerializer.Append(OS, value.SpaceServants);
	}
	
	/// <summary>
	/// Writes the int count, then each entry including its nested servant list.
	/// </summary>
	public static void Append(ViOStream OS, System.Collections.Generic.List<SpaceRankProperty> list) {
		int count = list.Count;
		OS.Append(count);
		foreach (SpaceRankProperty item in list) {
			Append(OS, item);
		}
	}

	/// <summary>
	/// Mirrors Append field for field. SpaceServants is read last, so it depends on every earlier
	/// field having consumed exactly what was written.
	/// </summary>
	public static void Read(ViIStream IS, out SpaceRankProperty value) {
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		UInt32Serializer.Read(IS, out value.PlayerLevel);
		UInt32Serializer.Read(IS, out value.ServantID);
		UInt32Serializer.Read(IS, out value.TotalStar);
		Int64Serializer.Read(IS, out value.ReachTime);
		ServantListSerializer.Read(IS, out value.SpaceServants);
	}
	
	public static void Read(ViIStream IS, out System.Collections.Generic.List<SpaceRankProperty> list) {
		int count;
		IS.Read(out count);
		
		// A negative count, or one above IS.RemainLength, returns an empty list before reading any
		// entry.
		if (count < 0 || count > IS.RemainLength) {
			list = new System.Collections.Generic.List<SpaceRankProperty>();
			return;
		}
		
		list = new System.Collections.Generic.List<SpaceRankProperty>(count);
		for (int i = 0; i < count; ++i) {
			SpaceRankProperty item;
			Read(IS, out item);
			list.Add(item);
		}
	}

	/// <summary>
	/// Stops at the first failing field. A failure in SpaceServants still keeps every scalar field
	/// that was read before it.
	/// </summary>
	public static bool Read(ViStringIStream IS, out SpaceRankProperty value) {
		value = new SpaceRankProperty();
		
		if (!UInt64Serializer.Read(IS, out value.PlayerID)) {
			return false;
		}
		if (!StringSerializer.Read(IS, out value.PlayerName)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.PlayerLevel)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.ServantID)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.TotalStar)) {
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.ReachTime)) {
			return false;
		}
		if (!ServantListSerializer.Read(IS, out value.SpaceServants)) {
			return false;
		}
                                
		return true;
	}
	
	/// <summary>
	/// Same outcomes as the other list readers in this file: null for a missing or negative count,
	/// a partly filled list on an element failure, and true when all entries parse.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<SpaceRankProperty> list) {
		list = null;
		int count;
		if (!IS.Read(out count) || count < 0) {
			return false;
		}
		
		list = new System.Collections.Generic.List<SpaceRankProperty>();
		for (int i = 0; i < count; ++i) {
			SpaceRankProperty item;
			if (!Read(IS, out item)) {
				return false;
			}
			list.Add(item);
		}
		return true;
	}
}
