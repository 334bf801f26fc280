/*
 * Writes and reads PlayerFactionInvite entries. Each entry has eight fields: a UInt64 faction ID,
 * the faction name, three Int32 values for level, members and activity, the master name, the
 * notice text and a UInt64 invite time. Append targets ViOStream; the readers take ViIStream,
 * which reports no status, or ViStringIStream, which returns false at the first failing field.
 * Every method uses the same field order. Lists are an int count followed by the entries.
 */
using System.Collections.Generic;

/// <summary>
/// 用戶商會邀請列表.proto
/// </summary>
public static class PlayerFactionInviteSerializer
{
    public static void Append(ViOStream OS, PlayerFactionInvite value)
    {
        UInt64Serializer.Append(OS, value.FactionID);
        StringSerializer.Append(OS, value.FactionName);
        Int32Serializer.Append(OS, value.FactionLevel);
        Int32Serializer.Append(OS, value.MemberCount);
        Int32Serializer.Append(OS, value.ActiveValue);
        // MasterName and NoticeMessage are written back to back, so the readers must also read the
        // two strings in this order.
        StringSerializer.Append(OS, value.MasterName);
        StringSerializer.Append(OS, value.NoticeMessage);
        UInt64Serializer.Append(OS, value.InviteTime);
    }

    public static void Append(ViOStream OS, List<PlayerFactionInvite> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Fills the value-type out parameter field by field; whether the stream ran short is not
    /// reported.
    /// </summary>
    public static void Read(ViIStream IS, out PlayerFactionInvite value)
    {
        UInt64Serializer.Read(IS, out value.FactionID);
        StringSerializer.Read(IS, out value.FactionName);
        Int32Serializer.Read(IS, out value.FactionLevel);
        Int32Serializer.Read(IS, out value.MemberCount);
        Int32Serializer.Read(IS, out value.ActiveValue);
        StringSerializer.Read(IS, out value.MasterName);
        StringSerializer.Read(IS, out value.NoticeMessage);
        UInt64Serializer.Read(IS, out value.InviteTime);
    }

    public static void Read(ViIStream IS, out List<PlayerFactionInvite> list)
    {
        int size = 0;
        IS.Read(out size);

        // A count below zero or above IS.RemainLength gives an empty list; for example, count 9
        // with RemainLength 5 reads no entries.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<PlayerFactionInvite>();
            return;
        }

        // Used as capacity only after the count has passed the bound check.
        list = new List<PlayerFactionInvite>(size);
        for(int i = 0; i < size; ++i)
        {
            PlayerFactionInvite element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerFactionInvite value)
    {
        // On a false return, every field after the failing one stays at the default set here.
        value = new PlayerFactionInvite();
        if(!UInt64Serializer.Read(IS, out value.FactionID))
            return false;
        if(!StringSerializer.Read(IS, out value.FactionName))
            return false;
        if(!Int32Serializer.Read(IS, out value.FactionLevel))
            return false;
        if(!Int32Serializer.Read(IS, out value.MemberCount))
            return false;
        if(!Int32Serializer.Read(IS, out value.ActiveValue))
            return false;
        if(!StringSerializer.Read(IS, out value.MasterName))
            return false;
        if(!StringSerializer.Read(IS, out value.NoticeMessage))
            return false;
        if(!UInt64Serializer.Read(IS, out value.InviteTime))
            return false;
        return true;
    }

    /// <summary>
    /// The count is not bounded here; the list grows as elements are read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerFactionInvite> list)
    {
        // A null list means the count itself failed or was negative.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<PlayerFactionInvite>();
        for(int i = 0; i < size; ++i)
        {
            PlayerFactionInvite element;
            // A failing entry returns false, and list keeps the entries added before it.
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
