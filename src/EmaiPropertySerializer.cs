/// <summary>
/// Serializes EmaiProperty mail records to a ViOStream and reads them back from a ViIStream or,
/// with per-field bool checks, from a ViStringIStream; the list overloads add an int count in
/// front. Each record has fourteen fields: three UInt64 IDs and times, four UInt8 state and type
/// values, six strings, and a final AttachItemList written by RewardItemsListSerializer. That
/// attachment list is a fixed eight-slot RewardItemsList with no count, so every record carries
/// exactly eight RewardItems entries.
/// </summary>
public static class EmaiPropertySerializer
{

    public static void Append(ViOStream OS, EmaiProperty value)
    {
        // The write order below is the wire format, so inserting or reordering a field here needs
        // the same change in both single-value Read overloads.
        UInt64Serializer.Append(OS, value.EmailID);
        UInt8Serializer.Append(OS, value.EmailType);
        UInt8Serializer.Append(OS, value.ReadState);
        UInt8Serializer.Append(OS, value.ReceiveState);
        StringSerializer.Append(OS, value.DeliverName);
        StringSerializer.Append(OS, value.ReceiveName);
        UInt64Serializer.Append(OS, value.SendTime);
        UInt64Serializer.Append(OS, value.ReceivePlayerID);
        StringSerializer.Append(OS, value.Title);
        StringSerializer.Append(OS, value.EmailContext);
        UInt8Serializer.Append(OS, value.ForwardType);
        StringSerializer.Append(OS, value.ForwardValue);
        StringSerializer.Append(OS, value.EmailParameter);
        // Always emits eight RewardItems slots, because RewardItemsList is fixed-size and carries
        // no count.
        RewardItemsListSerializer.Append(OS, value.AttachItemList);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<EmaiProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (EmaiProperty value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out EmaiProperty value)
    {
        UInt64Serializer.Read(IS, out value.EmailID);
        UInt8Serializer.Read(IS, out value.EmailType);
        UInt8Serializer.Read(IS, out value.ReadState);
        UInt8Serializer.Read(IS, out value.ReceiveState);
        StringSerializer.Read(IS, out value.DeliverName);
        StringSerializer.Read(IS, out value.ReceiveName);
        UInt64Serializer.Read(IS, out value.SendTime);
        UInt64Serializer.Read(IS, out value.ReceivePlayerID);
        StringSerializer.Read(IS, out value.Title);
        StringSerializer.Read(IS, out value.EmailContext);
        UInt8Serializer.Read(IS, out value.ForwardType);
        StringSerializer.Read(IS, out value.ForwardValue);
        StringSerializer.Read(IS, out value.EmailParameter);
        RewardItemsListSerializer.Read(IS, out value.AttachItemList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<EmaiProperty> list)
    {
        int capacity;
        IS.Read(out capacity);
        // A count below zero or above IS.RemainLength returns an empty list without reading any
        // records.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<EmaiProperty>();
        else
        {
            list = new System.Collections.Generic.List<EmaiProperty>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                EmaiProperty value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out EmaiProperty value)
    {
        // The default start assigns every field, so an early false return hands back a record
        // whose fields after the failing one hold default values; for example, Title and
        // EmailContext stay null when the ReceiveName read fails.
        value = default(EmaiProperty);
        if (!UInt64Serializer.Read(IS, out value.EmailID)) return false;
        if (!UInt8Serializer.Read(IS, out value.EmailType)) return false;
        if (!UInt8Serializer.Read(IS, out value.ReadState)) return false;
        if (!UInt8Serializer.Read(IS, out value.ReceiveState)) return false;
        if (!StringSerializer.Read(IS, out value.DeliverName)) return false;
        if (!StringSerializer.Read(IS, out value.ReceiveName)) return false;
        if (!UInt64Serializer.Read(IS, out value.SendTime)) return false;
        if (!UInt64Serializer.Read(IS, out value.ReceivePlayerID)) return false;
        if (!StringSerializer.Read(IS, out value.Title)) return false;
        if (!StringSerializer.Read(IS, out value.EmailContext)) return false;
        if (!UInt8Serializer.Read(IS, out value.ForwardType)) return false;
        if (!StringSerializer.Read(IS, out value.ForwardValue)) return false;
        if (!StringSerializer.Read(IS, out value.EmailParameter)) return false;
        if (!RewardItemsListSerializer.Read(IS, out value.AttachItemList)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EmaiProperty> list)
    {
        // Returns false with a null list for an unreadable or negative count; an element that
        // fails mid-list returns false with the earlier records kept.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<EmaiProperty>();
        for (int i = 0; i < capacity; ++i)
        {
            EmaiProperty value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
