/*
 * Converts WulinMasterMessage, a string player name followed by a UInt32 servant ID, to ViOStream.
 * It reads the pair back from ViIStream or ViStringIStream in the same order. Lists are an int
 * count then the records.
 */
using System.Collections.Generic;

/// <summary>
/// 武林盟主結構體.proto
/// </summary>
public static class WulinMasterMessageSerializer
{
    public static void Append(ViOStream OS, WulinMasterMessage value)
    {
        // The string comes first, so the position of ServantID depends on how StringSerializer
        // encodes the name.
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.ServantID);
    }

    public static void Append(ViOStream OS, List<WulinMasterMessage> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Assigns both fields of the value-type out parameter and reports no status.
    /// </summary>
    public static void Read(ViIStream IS, out WulinMasterMessage value)
    {
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.ServantID);
    }

    public static void Read(ViIStream IS, out List<WulinMasterMessage> list)
    {
        int size = 0;
        IS.Read(out size);

        // Example: count 5 with RemainLength 1 gives an empty list and leaves the stream just past
        // the count.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<WulinMasterMessage>();
            return;
        }

        list = new List<WulinMasterMessage>(size);
        for(int i = 0; i < size; ++i)
        {
            WulinMasterMessage element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out WulinMasterMessage value)
    {
        // If reading the name fails, ServantID keeps the default set here.
        value = new WulinMasterMessage();
        if(!StringSerializer.Read(IS, out value.PlayerName))
            return false;
        if(!UInt32Serializer.Read(IS, out value.ServantID))
            return false;
        return true;
    }

    /// <summary>
    /// The count is not bounded against the input; the list grows as elements are read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<WulinMasterMessage> list)
    {
        // A null list means the count failed or was negative; a later false keeps the records
        // already added.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<WulinMasterMessage>();
        for(int i = 0; i < size; ++i)
        {
            WulinMasterMessage element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
