/// <summary>
/// Converts game property records to and from two kinds of stream: a binary ViOStream/ViIStream
/// pair, and a ViStringIStream whose reads report success as a bool. Each static class handles one
/// record type and offers four operations: append one record, append a List prefixed by its int
/// count, read one or a list back in binary, and read one or a list from ViStringIStream. Composite
/// records reuse other serializers in this file: SpaceProperty embeds LootRecord, and
/// ItemRandomValuePropertyList embeds eight ItemRandomValue slots. Append and Read must visit
/// fields in exactly the same order, because nothing on the wire marks where a field starts. Binary
/// reads return nothing and turn an out-of-range list count into an empty list, while
/// ViStringIStream reads stop at the first failing field and return false.
/// </summary>
public static class Int64PropertySerializer
{
    /// <summary>
    /// Writes only the wrapped Value through Int64Serializer, so this record's binary form is
    /// exactly that of a bare Int64 written by Int64Serializer.
    /// </summary>
    public static void Append(ViOStream OS, Int64Property value)
    {
        Int64Serializer.Append(OS, value.Value);
    }
    /// <summary>
    /// The count goes out as an int through OS.Append ahead of the elements, which is the prefix
    /// that both list Read overloads consume first. A list of three is written as the count 3
    /// followed by three Values. A null list throws at list.Count.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<Int64Property> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            Int64PropertySerializer.Append(OS, element);
    }
    /// <summary>
    /// Gives no success result. The out struct becomes assigned only by filling its field, which C#
    /// allows for an out parameter only when the type is a struct.
    /// </summary>
    public static void Read(ViIStream IS, out Int64Property value)
    {
        Int64Serializer.Read(IS, out value.Value);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<Int64Property> list)
    {
        int count;
        IS.Read(out count);
        // A negative count, or one larger than what RemainLength reports, is treated as unusable.
        // The method then returns an empty list instead of throwing, and the stream is left just
        // after the count. For example, a count of 1000 with 12 units remaining yields an empty
        // list. A count of 0 passes the check and also yields an empty list, so callers can't tell
        // the two apart.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<Int64Property>();
            return;
        }
        // The capacity comes from the count that was just checked, so it is never larger than
        // RemainLength at the time of the check.
        list = new System.Collections.Generic.List<Int64Property>(count);
        for (int i = 0; i < count; i++)
        {
            Int64Property temp;
            Int64PropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    /// <summary>
    /// value is constructed before any read, so the out parameter is assigned even when parsing
    /// fails and false is returned.
    /// </summary>
    public static bool Read(ViStringIStream IS, out Int64Property value)
    {
        value = new Int64Property();
        if (!Int64Serializer.Read(IS, out value.Value)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<Int64Property> list)
    {
        // Null is the result only when the count can't be read or is negative. Once the list
        // exists, a false return hands back a non-null list holding the elements parsed before the
        // failure.
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        // No capacity is passed and there is no upper bound on count. The list grows only as
        // elements actually parse, and a count far above the available data ends with false at the
        // first element that can't be read.
        list = new System.Collections.Generic.List<Int64Property>();
        for (int i = 0; i < count; i++)
        {
            Int64Property temp;
            if (!Int64PropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Same layout and rules as Int64PropertySerializer, but the single Value goes through
/// UInt64Serializer. List counts are still written as a signed int.
/// </summary>
public static class UInt64PropertySerializer
{
    public static void Append(ViOStream OS, UInt64Property value)
    {
        // The wire form is a bare UInt64, with no tag or length around it.
        UInt64Serializer.Append(OS, value.Value);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<UInt64Property> list)
    {
        int count = list.Count;
        // The count prefix is written before the elements because the readers need it to know how
        // many records follow.
        OS.Append(count);
        foreach (var element in list)
            UInt64PropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out UInt64Property value)
    {
        // Binary read has no failure signal, so whatever UInt64Serializer produces from the
        // current position becomes Value.
        UInt64Serializer.Read(IS, out value.Value);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<UInt64Property> list)
    {
        int count;
        IS.Read(out count);
        // Same guard as the other binary list readers: a count of -1 gives an empty list, exactly
        // like a count of 0.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<UInt64Property>();
            return;
        }
        list = new System.Collections.Generic.List<UInt64Property>(count);
        for (int i = 0; i < count; i++)
        {
            UInt64Property temp;
            UInt64PropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out UInt64Property value)
    {
        value = new UInt64Property();
        if (!UInt64Serializer.Read(IS, out value.Value)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<UInt64Property> list)
    {
        list = null;
        int count;
        // The || operator short-circuits, so count is tested against zero only after it was
        // actually read.
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<UInt64Property>();
        for (int i = 0; i < count; i++)
        {
            UInt64Property temp;
            // One failing element ends the loop at once, and later elements are not attempted.
            if (!UInt64PropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Wraps a single float. The binary and string encodings are whatever FloatSerializer uses, and
/// lists add the usual int count prefix.
/// </summary>
public static class FloatPropertySerializer
{
    public static void Append(ViOStream OS, FloatProperty value)
    {
        // The float passes straight through, and no rounding or range checks happen here.
        FloatSerializer.Append(OS, value.Value);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<FloatProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            FloatPropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out FloatProperty value)
    {
        // The field is filled in place on the out struct, so the whole record is one
        // FloatSerializer read.
        FloatSerializer.Read(IS, out value.Value);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<FloatProperty> list)
    {
        int count;
        IS.Read(out count);
        // The count is bounded by the remaining length, which caps the capacity passed on the next
        // line. A rejected count returns an empty list without reading further.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<FloatProperty>();
            return;
        }
        list = new System.Collections.Generic.List<FloatProperty>(count);
        for (int i = 0; i < count; i++)
        {
            FloatProperty temp;
            FloatPropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out FloatProperty value)
    {
        value = new FloatProperty();
        // On failure the returned value still exists, with Value left at whatever the failed read
        // assigned to it.
        if (!FloatSerializer.Read(IS, out value.Value)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<FloatProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<FloatProperty>();
        for (int i = 0; i < count; i++)
        {
            FloatProperty temp;
            // When an element fails, the method returns false at once, and the rest of the text
            // stays unread for this call.
            if (!FloatPropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes a record holding one string. How null or empty strings are written and read is left
/// entirely to StringSerializer.
/// </summary>
public static class StringPropertySerializer
{
    public static void Append(ViOStream OS, StringProperty value)
    {
        // All length and encoding handling of the string is delegated to StringSerializer, so this
        // record adds no bytes of its own.
        StringSerializer.Append(OS, value.Value);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<StringProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            StringPropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out StringProperty value)
    {
        // Reads the string in place into the out struct, with no check on its content or length
        // here.
        StringSerializer.Read(IS, out value.Value);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<StringProperty> list)
    {
        int count;
        IS.Read(out count);
        // A corrupt or oversized count gives an empty list; otherwise the loop reads exactly count
        // strings in sequence.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<StringProperty>();
            return;
        }
        list = new System.Collections.Generic.List<StringProperty>(count);
        for (int i = 0; i < count; i++)
        {
            StringProperty temp;
            StringPropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out StringProperty value)
    {
        value = new StringProperty();
        // Returns false as soon as StringSerializer reports failure, and the string field then
        // keeps whatever that read assigned.
        if (!StringSerializer.Read(IS, out value.Value)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<StringProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<StringProperty>();
        for (int i = 0; i < count; i++)
        {
            StringProperty temp;
            if (!StringPropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes a role creation record as two fields in fixed order: RoleName as a string, then
/// RoleData as an Int32.
/// </summary>
public static class CreateRolePropertySerializer
{
    public static void Append(ViOStream OS, CreateRoleProperty value)
    {
        // RoleName must come before RoleData here and in every Read overload. Swapping either side
        // misaligns this record and every record after it in the stream.
        StringSerializer.Append(OS, value.RoleName);
        Int32Serializer.Append(OS, value.RoleData);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<CreateRoleProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            CreateRolePropertySerializer.Append(OS, element);
    }
    /// <summary>
    /// Reads RoleName first and then RoleData, mirroring Append. Both fields must be assigned for
    /// the out struct to be complete.
    /// </summary>
    public static void Read(ViIStream IS, out CreateRoleProperty value)
    {
        StringSerializer.Read(IS, out value.RoleName);
        Int32Serializer.Read(IS, out value.RoleData);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<CreateRoleProperty> list)
    {
        int count;
        IS.Read(out count);
        // Guard on the list count: for example, count 5 with RemainLength 3 gives an empty list
        // and skips all five records.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<CreateRoleProperty>();
            return;
        }
        list = new System.Collections.Generic.List<CreateRoleProperty>(count);
        for (int i = 0; i < count; i++)
        {
            CreateRoleProperty temp;
            CreateRolePropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out CreateRoleProperty value)
    {
        value = new CreateRoleProperty();
        // If RoleName fails, RoleData keeps the default from the constructor. If RoleData fails,
        // RoleName keeps the parsed string. In both cases the method returns false.
        if (!StringSerializer.Read(IS, out value.RoleName)) return false;
        if (!Int32Serializer.Read(IS, out value.RoleData)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<CreateRoleProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<CreateRoleProperty>();
        for (int i = 0; i < count; i++)
        {
            CreateRoleProperty temp;
            // Each element is read as the full name-then-data pair before it is added, so the list
            // never holds a half-read record.
            if (!CreateRolePropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes quest progress as four fields in fixed order, with no separators or per-record
/// lengths.
/// </summary>
public static class QuestPropertySerializer
{
    public static void Append(ViOStream OS, QuestProperty value)
    {
        // Wire order is Template (UInt32), State (UInt8), Value (Int32), ValueSup (Int32). A list
        // of two quests is the count 2, the four fields of the first quest, then the four of the
        // second.
        UInt32Serializer.Append(OS, value.Template);
        UInt8Serializer.Append(OS, value.State);
        Int32Serializer.Append(OS, value.Value);
        Int32Serializer.Append(OS, value.ValueSup);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<QuestProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            QuestPropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out QuestProperty value)
    {
        // The reads mirror Append field for field. Reading State at any other width or position
        // shifts Value and ValueSup.
        UInt32Serializer.Read(IS, out value.Template);
        UInt8Serializer.Read(IS, out value.State);
        Int32Serializer.Read(IS, out value.Value);
        Int32Serializer.Read(IS, out value.ValueSup);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<QuestProperty> list)
    {
        int count;
        IS.Read(out count);
        // Out-of-range counts give an empty list; otherwise exactly count four-field records are
        // read back to back.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<QuestProperty>();
            return;
        }
        list = new System.Collections.Generic.List<QuestProperty>(count);
        for (int i = 0; i < count; i++)
        {
            QuestProperty temp;
            QuestPropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out QuestProperty value)
    {
        value = new QuestProperty();
        // The fields are parsed in wire order, and each failing read returns false, leaving the
        // later fields at their constructed defaults.
        if (!UInt32Serializer.Read(IS, out value.Template)) return false;
        if (!UInt8Serializer.Read(IS, out value.State)) return false;
        if (!Int32Serializer.Read(IS, out value.Value)) return false;
        if (!Int32Serializer.Read(IS, out value.ValueSup)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<QuestProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<QuestProperty>();
        for (int i = 0; i < count; i++)
        {
            QuestProperty temp;
            if (!QuestPropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes one Type/Value pair: Type as an Int16, then Value as an Int32. Each of the eight
/// slots of ItemRandomValuePropertyList uses this class.
/// </summary>
public static class ItemRandomValueSerializer
{
    public static void Append(ViOStream OS, ItemRandomValue value)
    {
        // Type is written at Int16 width and Value at Int32 width, and Read consumes them at the
        // same widths in the same order.
        Int16Serializer.Append(OS, value.Type);
        Int32Serializer.Append(OS, value.Value);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ItemRandomValue> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            ItemRandomValueSerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out ItemRandomValue value)
    {
        // Also used by the fixed eight-slot list reader, so any change to this layout changes that
        // record's layout too.
        Int16Serializer.Read(IS, out value.Type);
        Int32Serializer.Read(IS, out value.Value);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<ItemRandomValue> list)
    {
        int count;
        IS.Read(out count);
        // Same count guard as elsewhere: a negative count or one above RemainLength gives an empty
        // list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ItemRandomValue>();
            return;
        }
        list = new System.Collections.Generic.List<ItemRandomValue>(count);
        for (int i = 0; i < count; i++)
        {
            ItemRandomValue temp;
            ItemRandomValueSerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out ItemRandomValue value)
    {
        value = new ItemRandomValue();
        // A false here also ends the calling ItemRandomValuePropertyList read at the slot being
        // parsed.
        if (!Int16Serializer.Read(IS, out value.Type)) return false;
        if (!Int32Serializer.Read(IS, out value.Value)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ItemRandomValue> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<ItemRandomValue>();
        for (int i = 0; i < count; i++)
        {
            ItemRandomValue temp;
            if (!ItemRandomValueSerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes a fixed block of eight ItemRandomValue slots. The size is set by the eight fields, so
/// no count is written for the block itself.
/// </summary>
public static class ItemRandomValuePropertyListSerializer
{
    public static void Append(ViOStream OS, ItemRandomValuePropertyList value)
    {
        // All eight slots are written inline, whatever their content, giving sixteen values in the
        // order Element0.Type, Element0.Value, through Element7.Type and Element7.Value.
        ItemRandomValueSerializer.Append(OS, value.Element0);
        ItemRandomValueSerializer.Append(OS, value.Element1);
        ItemRandomValueSerializer.Append(OS, value.Element2);
        ItemRandomValueSerializer.Append(OS, value.Element3);
        ItemRandomValueSerializer.Append(OS, value.Element4);
        ItemRandomValueSerializer.Append(OS, value.Element5);
        ItemRandomValueSerializer.Append(OS, value.Element6);
        ItemRandomValueSerializer.Append(OS, value.Element7);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ItemRandomValuePropertyList> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            ItemRandomValuePropertyListSerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out ItemRandomValuePropertyList value)
    {
        // Reads the slots in the same Element0 to Element7 order. Each nested read fills one field
        // of the out struct.
        ItemRandomValueSerializer.Read(IS, out value.Element0);
        ItemRandomValueSerializer.Read(IS, out value.Element1);
        ItemRandomValueSerializer.Read(IS, out value.Element2);
        ItemRandomValueSerializer.Read(IS, out value.Element3);
        ItemRandomValueSerializer.Read(IS, out value.Element4);
        ItemRandomValueSerializer.Read(IS, out value.Element5);
        ItemRandomValueSerializer.Read(IS, out value.Element6);
        ItemRandomValueSerializer.Read(IS, out value.Element7);
    }

    /// <summary>
    /// A list of these blocks has a count prefix, and each element is then eight inline slots. For
    /// example, count 2 is followed by sixteen Type/Value pairs.
    /// </summary>
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ItemRandomValuePropertyList> list)
    {
        int count;
        IS.Read(out count);
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ItemRandomValuePropertyList>();
            return;
        }
        list = new System.Collections.Generic.List<ItemRandomValuePropertyList>(count);
        for (int i = 0; i < count; i++)
        {
            ItemRandomValuePropertyList temp;
            ItemRandomValuePropertyListSerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out ItemRandomValuePropertyList value)
    {
        value = new ItemRandomValuePropertyList();
        // Parsing stops at the first slot that fails. Earlier slots keep their parsed values, and
        // later ones stay as constructed.
        if (!ItemRandomValueSerializer.Read(IS, out value.Element0)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element1)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element2)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element3)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element4)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element5)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element6)) return false;
        if (!ItemRandomValueSerializer.Read(IS, out value.Element7)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ItemRandomValuePropertyList> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<ItemRandomValuePropertyList>();
        for (int i = 0; i < count; i++)
        {
            ItemRandomValuePropertyList temp;
            if (!ItemRandomValuePropertyListSerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes an item record as ID (UInt64), TemplateID (UInt32) and StackCount (Int32), in that
/// order.
/// </summary>
public static class ItemPropertySerializer
{
    public static void Append(ViOStream OS, ItemProperty value)
    {
        // The 64-bit ID comes first, and the Read overloads depend on that order to parse
        // TemplateID and StackCount correctly.
        UInt64Serializer.Append(OS, value.ID);
        UInt32Serializer.Append(OS, value.TemplateID);
        Int32Serializer.Append(OS, value.StackCount);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ItemProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            ItemPropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out ItemProperty value)
    {
        // Fills the three fields in wire order on the out struct. No range check is applied to
        // StackCount, so negative values pass through.
        UInt64Serializer.Read(IS, out value.ID);
        UInt32Serializer.Read(IS, out value.TemplateID);
        Int32Serializer.Read(IS, out value.StackCount);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<ItemProperty> list)
    {
        int count;
        IS.Read(out count);
        // An unusable count yields an empty item list, and the data after the count is left unread
        // by this call.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ItemProperty>();
            return;
        }
        list = new System.Collections.Generic.List<ItemProperty>(count);
        for (int i = 0; i < count; i++)
        {
            ItemProperty temp;
            ItemPropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out ItemProperty value)
    {
        value = new ItemProperty();
        // Any failing field makes the method return false with a partly filled item.
        if (!UInt64Serializer.Read(IS, out value.ID)) return false;
        if (!UInt32Serializer.Read(IS, out value.TemplateID)) return false;
        if (!Int32Serializer.Read(IS, out value.StackCount)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ItemProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<ItemProperty>();
        for (int i = 0; i < count; i++)
        {
            ItemProperty temp;
            if (!ItemPropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes a fixed record of ten UInt8 values, Element0 to Element9, with no count prefix of its
/// own.
/// </summary>
public static class LootRecordSerializer
{
    public static void Append(ViOStream OS, LootRecord value)
    {
        // All ten elements are always written in index order, and SpacePropertySerializer embeds
        // exactly this sequence.
        UInt8Serializer.Append(OS, value.Element0);
        UInt8Serializer.Append(OS, value.Element1);
        UInt8Serializer.Append(OS, value.Element2);
        UInt8Serializer.Append(OS, value.Element3);
        UInt8Serializer.Append(OS, value.Element4);
        UInt8Serializer.Append(OS, value.Element5);
        UInt8Serializer.Append(OS, value.Element6);
        UInt8Serializer.Append(OS, value.Element7);
        UInt8Serializer.Append(OS, value.Element8);
        UInt8Serializer.Append(OS, value.Element9);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<LootRecord> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            LootRecordSerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out LootRecord value)
    {
        // Reads the ten values in the same index order. A record is complete only after all ten
        // are read.
        UInt8Serializer.Read(IS, out value.Element0);
        UInt8Serializer.Read(IS, out value.Element1);
        UInt8Serializer.Read(IS, out value.Element2);
        UInt8Serializer.Read(IS, out value.Element3);
        UInt8Serializer.Read(IS, out value.Element4);
        UInt8Serializer.Read(IS, out value.Element5);
        UInt8Serializer.Read(IS, out value.Element6);
        UInt8Serializer.Read(IS, out value.Element7);
        UInt8Serializer.Read(IS, out value.Element8);
        UInt8Serializer.Read(IS, out value.Element9);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<LootRecord> list)
    {
        int count;
        IS.Read(out count);
        // For a list of loot records, the count is followed by ten values per record, so count 3
        // means thirty UInt8 values follow.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<LootRecord>();
            return;
        }
        list = new System.Collections.Generic.List<LootRecord>(count);
        for (int i = 0; i < count; i++)
        {
            LootRecord temp;
            LootRecordSerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out LootRecord value)
    {
        value = new LootRecord();
        // The first failing element ends parsing, and the rest keep the defaults set by new.
        if (!UInt8Serializer.Read(IS, out value.Element0)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element1)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element2)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element3)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element4)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element5)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element6)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element7)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element8)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element9)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<LootRecord> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<LootRecord>();
        for (int i = 0; i < count; i++)
        {
            LootRecord temp;
            if (!LootRecordSerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes a space record whose fields are ID, Star and LootCount, followed by an embedded
/// LootRecord written through LootRecordSerializer.
/// </summary>
public static class SpacePropertySerializer
{
    public static void Append(ViOStream OS, SpaceProperty value)
    {
        // Order is ID (UInt32), Star (UInt8), LootCount (UInt8), then the ten LootRecord values.
        // All ten are written whatever LootCount holds, because LootCount is stored as its own
        // value and does not limit the record here.
        UInt32Serializer.Append(OS, value.ID);
        UInt8Serializer.Append(OS, value.Star);
        UInt8Serializer.Append(OS, value.LootCount);
        LootRecordSerializer.Append(OS, value.LootRecord);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<SpaceProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            SpacePropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out SpaceProperty value)
    {
        UInt32Serializer.Read(IS, out value.ID);
        UInt8Serializer.Read(IS, out value.Star);
        UInt8Serializer.Read(IS, out value.LootCount);
        // The nested LootRecord read must come after LootCount to match Append, and it always
        // consumes ten values.
        LootRecordSerializer.Read(IS, out value.LootRecord);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<SpaceProperty> list)
    {
        int count;
        IS.Read(out count);
        // Guard as in the other binary list readers: an unusable count gives an empty list of
        // spaces.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<SpaceProperty>();
            return;
        }
        list = new System.Collections.Generic.List<SpaceProperty>(count);
        for (int i = 0; i < count; i++)
        {
            SpaceProperty temp;
            SpacePropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out SpaceProperty value)
    {
        value = new SpaceProperty();
        if (!UInt32Serializer.Read(IS, out value.ID)) return false;
        if (!UInt8Serializer.Read(IS, out value.Star)) return false;
        if (!UInt8Serializer.Read(IS, out value.LootCount)) return false;
        // A failure inside the embedded LootRecord also makes this read return false, after ID,
        // Star and LootCount were already set.
        if (!LootRecordSerializer.Read(IS, out value.LootRecord)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<SpaceProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<SpaceProperty>();
        for (int i = 0; i < count; i++)
        {
            SpaceProperty temp;
            if (!SpacePropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes per-space daily counters: SpaceID (UInt32), then TodayEnterCount and TodayResetCount
/// (both Int32).
/// </summary>
public static class EliteSpacePropertySerializer
{
    public static void Append(ViOStream OS, EliteSpaceProperty value)
    {
        // SpaceID leads, followed by the two counters, enter count before reset count. The readers
        // take them in this order.
        UInt32Serializer.Append(OS, value.SpaceID);
        Int32Serializer.Append(OS, value.TodayEnterCount);
        Int32Serializer.Append(OS, value.TodayResetCount);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<EliteSpaceProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            EliteSpacePropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out EliteSpaceProperty value)
    {
        // Fills the three fields in wire order. The counters are not range-checked here.
        UInt32Serializer.Read(IS, out value.SpaceID);
        Int32Serializer.Read(IS, out value.TodayEnterCount);
        Int32Serializer.Read(IS, out value.TodayResetCount);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<EliteSpaceProperty> list)
    {
        int count;
        IS.Read(out count);
        // A count of -1 or one above RemainLength gives an empty list rather than an exception.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<EliteSpaceProperty>();
            return;
        }
        list = new System.Collections.Generic.List<EliteSpaceProperty>(count);
        for (int i = 0; i < count; i++)
        {
            EliteSpaceProperty temp;
            EliteSpacePropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out EliteSpaceProperty value)
    {
        value = new EliteSpaceProperty();
        if (!UInt32Serializer.Read(IS, out value.SpaceID)) return false;
        // Stops at the first field that can't be read and returns false, keeping the fields parsed
        // so far.
        if (!Int32Serializer.Read(IS, out value.TodayEnterCount)) return false;
        if (!Int32Serializer.Read(IS, out value.TodayResetCount)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EliteSpaceProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<EliteSpaceProperty>();
        for (int i = 0; i < count; i++)
        {
            EliteSpaceProperty temp;
            if (!EliteSpacePropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes a spell record that carries only its Level, as a UInt16.
/// </summary>
public static class SpellPropertySerializer
{
    public static void Append(ViOStream OS, SpellProperty value)
    {
        // The wire form is a single UInt16, so a List<SpellProperty> is the count followed by one
        // UInt16 per spell.
        UInt16Serializer.Append(OS, value.Level);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<SpellProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            SpellPropertySerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out SpellProperty value)
    {
        // The one field read here assigns the whole out struct.
        UInt16Serializer.Read(IS, out value.Level);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<SpellProperty> list)
    {
        int count;
        IS.Read(out count);
        // Out-of-range counts give an empty spell list; otherwise count Level values are read.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<SpellProperty>();
            return;
        }
        list = new System.Collections.Generic.List<SpellProperty>(count);
        for (int i = 0; i < count; i++)
        {
            SpellProperty temp;
            SpellPropertySerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out SpellProperty value)
    {
        value = new SpellProperty();
        // Returns false if the Level can't be parsed, leaving it as the read assigned it.
        if (!UInt16Serializer.Read(IS, out value.Level)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<SpellProperty> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<SpellProperty>();
        for (int i = 0; i < count; i++)
        {
            SpellProperty temp;
            if (!SpellPropertySerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Serializes eight spell levels as fixed fields Element0 to Element7, each a UInt16, with no count
/// prefix.
/// </summary>
public static class SpellPropertyFixedListSerializer
{
    public static void Append(ViOStream OS, SpellPropertyFixedList value)
    {
        // Unlike a List<SpellProperty> of eight, which is the count 8 followed by eight UInt16
        // values, this block writes only the eight UInt16 values, because its size is fixed by its
        // fields.
        UInt16Serializer.Append(OS, value.Element0);
        UInt16Serializer.Append(OS, value.Element1);
        UInt16Serializer.Append(OS, value.Element2);
        UInt16Serializer.Append(OS, value.Element3);
        UInt16Serializer.Append(OS, value.Element4);
        UInt16Serializer.Append(OS, value.Element5);
        UInt16Serializer.Append(OS, value.Element6);
        UInt16Serializer.Append(OS, value.Element7);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<SpellPropertyFixedList> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var element in list)
            SpellPropertyFixedListSerializer.Append(OS, element);
    }
    public static void Read(ViIStream IS, out SpellPropertyFixedList value)
    {
        // Reads the eight values in index order, matching Append, and every element must be read
        // for the out struct to be complete.
        UInt16Serializer.Read(IS, out value.Element0);
        UInt16Serializer.Read(IS, out value.Element1);
        UInt16Serializer.Read(IS, out value.Element2);
        UInt16Serializer.Read(IS, out value.Element3);
        UInt16Serializer.Read(IS, out value.Element4);
        UInt16Serializer.Read(IS, out value.Element5);
        UInt16Serializer.Read(IS, out value.Element6);
        UInt16Serializer.Read(IS, out value.Element7);
    }

    public static void Read(ViIStream IS, out System.Collections.Generic.List<SpellPropertyFixedList> list)
    {
        int count;
        IS.Read(out count);
        // A list of these blocks is a count followed by eight UInt16 values per block. An unusable
        // count gives an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<SpellPropertyFixedList>();
            return;
        }
        list = new System.Collections.Generic.List<SpellPropertyFixedList>(count);
        for (int i = 0; i < count; i++)
        {
            SpellPropertyFixedList temp;
            SpellPropertyFixedListSerializer.Read(IS, out temp);
            list.Add(temp);
        }
    }
    public static bool Read(ViStringIStream IS, out SpellPropertyFixedList value)
    {
        value = new SpellPropertyFixedList();
        // The first failing element returns false, and the elements after it keep their
        // constructed defaults.
        if (!UInt16Serializer.Read(IS, out value.Element0)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element1)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element2)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element3)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element4)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element5)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element6)) return false;
        if (!UInt16Serializer.Read(IS, out value.Element7)) return false;
        return true;
}
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<SpellPropertyFixedList> list)
    {
        list = null;
        int count;
        // Null results only from an unreadable or negative count. A later element failure returns
        // false with the blocks parsed so far still in the list.
        if (!IS.Read(out count) || count < 0) return false;
        list = new System.Collections.Generic.List<SpellPropertyFixedList>();
        for (int i = 0; i < count; i++)
        {
            SpellPropertyFixedList temp;
            if (!SpellPropertyFixedListSerializer.Read(IS, out temp)) return false;
            list.Add(temp);
        }
        return true;
    }
}
