/*
 * Serializes a per-player accumulation record to and from binary and text streams. The record has
 * two fields: LastAccumulateTime as an unsigned 64-bit value, followed by TotalAccumulateValue as
 * an unsigned 32-bit value. Binary reads return nothing and treat an invalid list count as an
 * empty list. Text reads return false at the first field or element that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


#region 用于表示玩家在所有浮动活动中积累的属性


#region serializer
public static class PlayerAccumulateDataPropertySerializer
{

    /// <summary>
    /// The 64-bit field comes first. Every Read has to consume it first, or both fields would be
    /// misread.
    /// </summary>
    public static void Append(ViOStream OS, PlayerAccumulateDataProperty value)
    {
        UInt64Serializer.Append(OS, value.LastAccumulateTime);
        UInt32Serializer.Append(OS, value.TotalAccumulateValue);
    }

    public static void Append(ViOStream OS, List<PlayerAccumulateDataProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (PlayerAccumulateDataProperty val in list)
        {
            Append(OS, val);
        }
    }

    public static void Read(ViIStream IS, out PlayerAccumulateDataProperty value)
    {
        UInt64Serializer.Read(IS, out value.LastAccumulateTime);
        UInt32Serializer.Read(IS, out value.TotalAccumulateValue);
    }

    public static void Read(ViIStream IS, out List<PlayerAccumulateDataProperty> list)
    {
        int len;
        IS.Read(out len);
        // A negative count, or one beyond the remaining length, gives an empty list and no records
        // are read.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerAccumulateDataProperty>();
            return;
        }

        list = new List<PlayerAccumulateDataProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            PlayerAccumulateDataProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// TotalAccumulateValue stays default if it fails after LastAccumulateTime was read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out PlayerAccumulateDataProperty value)
    {
        value = new PlayerAccumulateDataProperty();

        if (!UInt64Serializer.Read(IS, out value.LastAccumulateTime))
            return false;

        if (!UInt32Serializer.Read(IS, out value.TotalAccumulateValue))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with list null on a bad count, or with a partial list if a record fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerAccumulateDataProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<PlayerAccumulateDataProperty>();
        for (int i = 0; i < len; ++i)
        {
            PlayerAccumulateDataProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion


#endregion 
