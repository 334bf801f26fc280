/// <summary>
/// Encodes a ServantEquip as EquipID through UInt64Serializer, then TemplateID, StrengthLevel,
/// StarLevel, UpgradeLevel and SuitID through UInt32Serializer, then the nested EquipWashList
/// through EquipWashListSerializer. The readers consume the same sequence. Lists of ServantEquip
/// prefix an int count, and ServantEquipListSerializer uses the single-value methods for its eight
/// slots.
/// </summary>
public static class ServantEquipSerializer
{
    public static void Append(ViOStream OS, ServantEquip value)
    {
        UInt64Serializer.Append(OS, value.EquipID);
        UInt32Serializer.Append(OS, value.TemplateID);
        UInt32Serializer.Append(OS, value.StrengthLevel);
        UInt32Serializer.Append(OS, value.StarLevel);
        UInt32Serializer.Append(OS, value.UpgradeLevel);
        UInt32Serializer.Append(OS, value.SuitID);
        // Written last, so a reader must finish the wash list before the next equip's EquipID can
        // begin in an enclosing list or ServantEquipList.
        EquipWashListSerializer.Append(OS, value.EquipWashList);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ServantEquip> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (ServantEquip c in list)
            ServantEquipSerializer.Append(OS, c);
    }
    public static void Read(ViIStream IS, out ServantEquip value)
    {
        UInt64Serializer.Read(IS, out value.EquipID);
        UInt32Serializer.Read(IS, out value.TemplateID);
        UInt32Serializer.Read(IS, out value.StrengthLevel);
        UInt32Serializer.Read(IS, out value.StarLevel);
        UInt32Serializer.Read(IS, out value.UpgradeLevel);
        UInt32Serializer.Read(IS, out value.SuitID);
        EquipWashListSerializer.Read(IS, out value.EquipWashList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ServantEquip> list)
    {
        int count;
        IS.Read(out count);
        // A negative count, or one greater than IS.RemainLength, returns an empty list without
        // reading any ServantEquip.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ServantEquip>();
            return;
        }
        list = new System.Collections.Generic.List<ServantEquip>(count);
        for (int i2 = 0; i2 < count; ++i2)
        {
            ServantEquip c;
            ServantEquipSerializer.Read(IS, out c);
            list.Add(c);
        }
    }
    public static bool Read(ViStringIStream IS, out ServantEquip value)
    {
        value = new ServantEquip();
        if (false == UInt64Serializer.Read(IS, out value.EquipID)) { return false; }
        if (false == UInt32Serializer.Read(IS, out value.TemplateID)) { return false; }
        if (false == UInt32Serializer.Read(IS, out value.StrengthLevel)) { return false; }
        if (false == UInt32Serializer.Read(IS, out value.StarLevel)) { return false; }
        if (false == UInt32Serializer.Read(IS, out value.UpgradeLevel)) { return false; }
        if (false == UInt32Serializer.Read(IS, out value.SuitID)) { return false; }
        // The nested wash list is read from the same stream, so if it fails, this equip also fails
        // with false.
        if (false == EquipWashListSerializer.Read(IS, out value.EquipWashList)) { return false; }
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ServantEquip> list)
    {
        // Null until the count is read and found non-negative; a later element failure returns
        // false with a non-null, partly filled list.
        list = null;
        int count;
        if (false == IS.Read(out count))
            return false;
        if (count < 0)
            return false;
        list = new System.Collections.Generic.List<ServantEquip>();
        for (int i2 = 0; i2 < count; ++i2)
        {
            ServantEquip c;
            if (false == ServantEquipSerializer.Read(IS, out c))
                return false;
            list.Add(c);
        }
        return true;
    }
}
