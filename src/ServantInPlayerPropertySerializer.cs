/// <summary>
/// Serializes a ServantInPlayerProperty as 24 fields in one fixed order: scalar values of mixed
/// widths first, then nested structures written by their own serializers, and finally MentalStarID.
/// The encoding has no field tags or lengths, so Append and both Read overloads must list the
/// fields identically, and each field must use the same serializer on both sides. Binary reads fill
/// the value through out parameters with no success result, while the ViStringIStream read returns
/// false at the first field that fails. Lists are an int count followed by each record.
/// </summary>
public static class ServantInPlayerPropertySerializer
{
	/// <summary>
	/// Fourteen scalars come first. ID and HeroExp use Int64Serializer, TemplateID uses
	/// UInt32Serializer, FightPower and FriendLevel use Int32Serializer, and the other nine use
	/// UInt16Serializer.
	/// </summary>
	public static void Append(ViOStream OS, ServantInPlayerProperty value)
		{
		Int64Serializer.Append(OS, value.ID);
		UInt32Serializer.Append(OS, value.TemplateID);
		Int32Serializer.Append(OS, value.FightPower);
		Int64Serializer.Append(OS, value.HeroExp);
		UInt16Serializer.Append(OS, value.HeroLevel);
		UInt16Serializer.Append(OS, value.HeroRank);
		UInt16Serializer.Append(OS, value.HeroStar);
		UInt16Serializer.Append(OS, value.MentalResonanceID);
		UInt16Serializer.Append(OS, value.MentalStrengthID);
		UInt16Serializer.Append(OS, value.TalentLevel);
		Int32Serializer.Append(OS, value.FriendLevel);
		UInt16Serializer.Append(OS, value.EquipMasterStrengthID);
		UInt16Serializer.Append(OS, value.EquipMasterStarID);
		UInt16Serializer.Append(OS, value.EquipMasterUpgradeID);
		// Nine nested structures follow, each delegated to its own serializer in this order. Of
		// those defined alongside, MagicProperty, ServantEquipList, HeroFateList, EquipFateList
		// and PlantPropertyList write no count prefix.
		GameUnitBattlePropertySerializer.Append(OS, value.BattleProperty);
		BaseBattlePropertySerializer.Append(OS, value.BaseBattleProperty);
		MagicPropertySerializer.Append(OS, value.MagicProperty);
		SpellPropertyFixedListSerializer.Append(OS, value.SpellPropertyList);
		MentalBookListSerializer.Append(OS, value.HeroMentalBookList);
		ServantEquipListSerializer.Append(OS, value.HeroEquipList);
		HeroFateListSerializer.Append(OS, value.HeroFateList);
		EquipFateListSerializer.Append(OS, value.EquipFateList);
		PlantPropertyListSerializer.Append(OS, value.PlantPropertyList);
		// MentalStarID comes after all the nested data rather than with the other 16-bit IDs, so a
		// reader reaches it only after parsing every nested structure correctly.
		UInt16Serializer.Append(OS, value.MentalStarID);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<ServantInPlayerProperty> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (ServantInPlayerProperty c in list)
			ServantInPlayerPropertySerializer.Append(OS, c);
		}
	public static void Read(ViIStream IS, out ServantInPlayerProperty value)
		{
		// Must stay in step with Append line by line; a slip of one field misreads every later
		// field, since nothing in the stream marks where a field begins.
		Int64Serializer.Read(IS, out value.ID);
		UInt32Serializer.Read(IS, out value.TemplateID);
		Int32Serializer.Read(IS, out value.FightPower);
		Int64Serializer.Read(IS, out value.HeroExp);
		UInt16Serializer.Read(IS, out value.HeroLevel);
		UInt16Serializer.Read(IS, out value.HeroRank);
		UInt16Serializer.Read(IS, out value.HeroStar);
		UInt16Serializer.Read(IS, out value.MentalResonanceID);
		UInt16Serializer.Read(IS, out value.MentalStrengthID);
		UInt16Serializer.Read(IS, out value.TalentLevel);
		Int32Serializer.Read(IS, out value.FriendLevel);
		UInt16Serializer.Read(IS, out value.EquipMasterStrengthID);
		UInt16Serializer.Read(IS, out value.EquipMasterStarID);
		UInt16Serializer.Read(IS, out value.EquipMasterUpgradeID);
		GameUnitBattlePropertySerializer.Read(IS, out value.BattleProperty);
		BaseBattlePropertySerializer.Read(IS, out value.BaseBattleProperty);
		MagicPropertySerializer.Read(IS, out value.MagicProperty);
		SpellPropertyFixedListSerializer.Read(IS, out value.SpellPropertyList);
		MentalBookListSerializer.Read(IS, out value.HeroMentalBookList);
		ServantEquipListSerializer.Read(IS, out value.HeroEquipList);
		HeroFateListSerializer.Read(IS, out value.HeroFateList);
		EquipFateListSerializer.Read(IS, out value.EquipFateList);
		PlantPropertyListSerializer.Read(IS, out value.PlantPropertyList);
		UInt16Serializer.Read(IS, out value.MentalStarID);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<ServantInPlayerProperty> list)
		{
		int count;
		IS.Read(out count);
		// An invalid count, negative or above IS.RemainLength, yields an empty list, and the
		// record bytes that follow are left unread for the caller.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<ServantInPlayerProperty>();
			return;
		}
		list = new System.Collections.Generic.List<ServantInPlayerProperty>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			ServantInPlayerProperty c;
			ServantInPlayerPropertySerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out ServantInPlayerProperty value)
		{
		// Created up front so the out value is assigned on every return; fields after a failed one
		// keep their defaults. For example, a failure at FriendLevel leaves the nested structures
		// and MentalStarID at their defaults.
		value = new ServantInPlayerProperty();
		if (false == Int64Serializer.Read(IS, out value.ID)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.TemplateID)) { return false; }
		if (false == Int32Serializer.Read(IS, out value.FightPower)) { return false; }
		if (false == Int64Serializer.Read(IS, out value.HeroExp)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.HeroLevel)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.HeroRank)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.HeroStar)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.MentalResonanceID)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.MentalStrengthID)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.TalentLevel)) { return false; }
		if (false == Int32Serializer.Read(IS, out value.FriendLevel)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.EquipMasterStrengthID)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.EquipMasterStarID)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.EquipMasterUpgradeID)) { return false; }
		if (false == GameUnitBattlePropertySerializer.Read(IS, out value.BattleProperty)) { return false; }
		if (false == BaseBattlePropertySerializer.Read(IS, out value.BaseBattleProperty)) { return false; }
		if (false == MagicPropertySerializer.Read(IS, out value.MagicProperty)) { return false; }
		if (false == SpellPropertyFixedListSerializer.Read(IS, out value.SpellPropertyList)) { return false; }
		if (false == MentalBookListSerializer.Read(IS, out value.HeroMentalBookList)) { return false; }
		if (false == ServantEquipListSerializer.Read(IS, out value.HeroEquipList)) { return false; }
		if (false == HeroFateListSerializer.Read(IS, out value.HeroFateList)) { return false; }
		if (false == EquipFateListSerializer.Read(IS, out value.EquipFateList)) { return false; }
		if (false == PlantPropertyListSerializer.Read(IS, out value.PlantPropertyList)) { return false; }
		if (false == UInt16Serializer.Read(IS, out value.MentalStarID)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ServantInPlayerProperty> list)
		{
		// Starts null; an unreadable or negative count returns false with no list, while a failing
		// record returns false with the records read before it.
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		list = new System.Collections.Generic.List<ServantInPlayerProperty>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			ServantInPlayerProperty c;
			if (false == ServantInPlayerPropertySerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
