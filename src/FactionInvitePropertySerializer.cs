/*
 * Serializes FactionInviteProperty, three UInt64 fields for the invite player, the sending faction
 * and the invite time, to ViOStream. It reads the fields back from ViIStream or ViStringIStream in
 * that same order. Lists are stored as an int count followed by that many records.
 */
using System.Collections.Generic;

/// <summary>
/// 商會邀請數據.proto
/// </summary>
public static class FactionInvitePropertySerializer
{
    public static void Append(ViOStream OS, FactionInviteProperty value)
    {
        // All three fields are UInt64, so the invite time here takes the same width as the two
        // IDs.
        UInt64Serializer.Append(OS, value.InvitePlayerID);
        UInt64Serializer.Append(OS, value.SendFactionID);
        UInt64Serializer.Append(OS, value.InviteTime);
    }

    public static void Append(ViOStream OS, List<FactionInviteProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// No status is returned; each field takes whatever UInt64Serializer.Read produces, assigned
    /// directly through out on the value type.
    /// </summary>
    public static void Read(ViIStream IS, out FactionInviteProperty value)
    {
        UInt64Serializer.Read(IS, out value.InvitePlayerID);
        UInt64Serializer.Read(IS, out value.SendFactionID);
        UInt64Serializer.Read(IS, out value.InviteTime);
    }

    public static void Read(ViIStream IS, out List<FactionInviteProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // Example: a count of 5 with IS.RemainLength 3 fails this check. It returns an empty list
        // rather than reading five records.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<FactionInviteProperty>();
            return;
        }

        list = new List<FactionInviteProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            FactionInviteProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out FactionInviteProperty value)
    {
        // Reset to default first so that, on any false return, the fields not yet read are zero.
        value = new FactionInviteProperty();
        if(!UInt64Serializer.Read(IS, out value.InvitePlayerID))
            return false;
        if(!UInt64Serializer.Read(IS, out value.SendFactionID))
            return false;
        if(!UInt64Serializer.Read(IS, out value.InviteTime))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<FactionInviteProperty> list)
    {
        // Callers can tell the failure cases apart: null means the count failed, and non-null with
        // false means an element failed partway.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<FactionInviteProperty>();
        for(int i = 0; i < size; ++i)
        {
            FactionInviteProperty element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
