/*
 * Converts ActicityRankProperty records to and from two formats: the binary ViOStream/ViIStream
 * pair through Append and the void Read overloads, and the ViStringIStream text stream through the
 * bool Read overloads. A record is four fields in fixed order: an Int32 rank type, two Int64 times
 * and a string note. Every reader consumes the fields in the order Append writes them, so a change
 * to one method must be made in all of them. A list is an int count followed by that many records.
 */
using System.Collections.Generic;

/// <summary>
/// 活動等級數據.proto
/// </summary>
public static class ActicityRankPropertySerializer
{
    public static void Append(ViOStream OS, ActicityRankProperty value)
    {
        Int32Serializer.Append(OS, value.ActivityRankType);
        Int64Serializer.Append(OS, value.StartTime);
        Int64Serializer.Append(OS, value.EndTime);
        StringSerializer.Append(OS, value.ActivityNote);
    }

    public static void Append(ViOStream OS, List<ActicityRankProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// ActicityRankProperty must be a value type for each field to be assigned through out on the
    /// unassigned parameter; this reader returns no status.
    /// </summary>
    public static void Read(ViIStream IS, out ActicityRankProperty value)
    {
        Int32Serializer.Read(IS, out value.ActivityRankType);
        Int64Serializer.Read(IS, out value.StartTime);
        Int64Serializer.Read(IS, out value.EndTime);
        StringSerializer.Read(IS, out value.ActivityNote);
    }

    public static void Read(ViIStream IS, out List<ActicityRankProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // A negative count, or one above IS.RemainLength, yields an empty list with only the count
        // consumed; for example, count 10 with RemainLength 8 reads no elements.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<ActicityRankProperty>();
            return;
        }

        list = new List<ActicityRankProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            ActicityRankProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out ActicityRankProperty value)
    {
        // Starting from a default value means that on a false return the fields not yet read keep
        // their defaults.
        value = new ActicityRankProperty();
        if(!Int32Serializer.Read(IS, out value.ActivityRankType))
            return false;
        if(!Int64Serializer.Read(IS, out value.StartTime))
            return false;
        if(!Int64Serializer.Read(IS, out value.EndTime))
            return false;
        if(!StringSerializer.Read(IS, out value.ActivityNote))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<ActicityRankProperty> list)
    {
        // Null here marks a count that could not be read or was negative.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<ActicityRankProperty>();
        for(int i = 0; i < size; ++i)
        {
            ActicityRankProperty element;
            // A failing element returns false, leaving list with the elements read before it.
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
