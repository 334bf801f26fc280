/*
 * Serializes two kinds of ranking entries to and from binary and text streams. Each entry is
 * written as player fields (PlayerID, PlayerName, PlayerLevel, ShowHeroID), then ranking data,
 * then ReachTime. Append fixes the field order, and every Read overload consumes the fields in
 * that same sequence. Binary reads return nothing and turn an invalid list count into an empty
 * list. Text reads return false at the first field or element that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


#region 用于表示武林荣耀中战力Detail榜的单个项

#region serializer
public static class WulinDetailRankPropertySerializer
{

    /// <summary>
    /// The wire layout is: PlayerID (unsigned 64-bit), PlayerName, PlayerLevel (signed 32-bit),
    /// ShowHeroID (unsigned 32-bit), WulinRankType (one unsigned byte), WulinRankValue (signed
    /// 32-bit), ReachTime (signed 64-bit).
    /// </summary>
    public static void Append(ViOStream OS, WulinDetailRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        Int32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ShowHeroID);
        UInt8Serializer.Append(OS, value.WulinRankType);
        Int32Serializer.Append(OS, value.WulinRankValue);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<WulinDetailRankProperty> list)
    {
        int len = list.Count;
        // The count goes before the entries so the reader knows how many seven-field records
        // follow.
        OS.Append(len);

        foreach (WulinDetailRankProperty val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads the seven fields in Append order; nothing signals a truncated stream.
    /// </summary>
    public static void Read(ViIStream IS, out WulinDetailRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        Int32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ShowHeroID);
        UInt8Serializer.Read(IS, out value.WulinRankType);
        Int32Serializer.Read(IS, out value.WulinRankValue);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<WulinDetailRankProperty> list)
    {
        int len;
        IS.Read(out len);
        // An invalid count (negative, or beyond the remaining length) gives an empty list and
        // skips the entries.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<WulinDetailRankProperty>();
            return;
        }

        list = new List<WulinDetailRankProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            WulinDetailRankProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// Stops at the first field that fails. If PlayerLevel fails, for example, ShowHeroID,
    /// WulinRankType, WulinRankValue and ReachTime stay at their defaults, while PlayerID and
    /// PlayerName keep the values already read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out WulinDetailRankProperty value)
    {
        value = new WulinDetailRankProperty();

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
            return false;

        if (!StringSerializer.Read(IS, out value.PlayerName))
            return false;

        if (!Int32Serializer.Read(IS, out value.PlayerLevel))
            return false;

        if (!UInt32Serializer.Read(IS, out value.ShowHeroID))
            return false;

        if (!UInt8Serializer.Read(IS, out value.WulinRankType))
            return false;

        if (!Int32Serializer.Read(IS, out value.WulinRankValue))
            return false;

        if (!Int64Serializer.Read(IS, out value.ReachTime))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with list null on a bad count, or with only the entries parsed so far if one
    /// fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<WulinDetailRankProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<WulinDetailRankProperty>();
        for (int i = 0; i < len; ++i)
        {
            WulinDetailRankProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 


#region 用于表示武林荣耀中武林大师榜的单个项

#region serializer
public static class WulinMasterRankPropertySerializer
{

    /// <summary>
    /// Same layout as the detail entry up to ShowHeroID. It then has WulinMasterScore where the
    /// detail entry has the rank type and value, and ends with ReachTime. That makes six fields
    /// instead of seven, so the two entry kinds cannot be read with each other's serializer.
    /// </summary>
    public static void Append(ViOStream OS, WulinMasterRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        Int32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ShowHeroID);
        Int32Serializer.Append(OS, value.WulinMasterScore);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<WulinMasterRankProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (WulinMasterRankProperty val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads the six fields in the order Append wrote them.
    /// </summary>
    public static void Read(ViIStream IS, out WulinMasterRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        Int32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ShowHeroID);
        Int32Serializer.Read(IS, out value.WulinMasterScore);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<WulinMasterRankProperty> list)
    {
        int len;
        IS.Read(out len);
        // Same count check as the detail list: an invalid count gives an empty list.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<WulinMasterRankProperty>();
            return;
        }

        list = new List<WulinMasterRankProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            WulinMasterRankProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// value is defaulted first, so it is assigned even when a field fails and false is returned.
    /// </summary>
    public static bool Read(ViStringIStream IS, out WulinMasterRankProperty value)
    {
        value = new WulinMasterRankProperty();

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
            return false;

        if (!StringSerializer.Read(IS, out value.PlayerName))
            return false;

        if (!Int32Serializer.Read(IS, out value.PlayerLevel))
            return false;

        if (!UInt32Serializer.Read(IS, out value.ShowHeroID))
            return false;

        if (!Int32Serializer.Read(IS, out value.WulinMasterScore))
            return false;

        if (!Int64Serializer.Read(IS, out value.ReachTime))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with a null list on a bad count, or with a partial list if an entry fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<WulinMasterRankProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<WulinMasterRankProperty>();
        for (int i = 0; i < len; ++i)
        {
            WulinMasterRankProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 
