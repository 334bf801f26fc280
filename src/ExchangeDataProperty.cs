/*
 * Serializes an exchange entry: two unsigned 32-bit values, ID and Times, followed by three
 * RewardItems values, NeedItem1, NeedItem2 and GetItem. Append writes them in that order and the
 * Read overloads consume them the same way. Binary reads report nothing; text reads return false
 * at the first failing field. List overloads carry an int count in front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


#region 用于表示兑换节点

#region serializer
public static class ExchangeNodePropertySerializer
{

    /// <summary>
    /// The three RewardItems values are written back to back with no separator, so the reader
    /// relies on RewardItemsSerializer to know where each one ends.
    /// </summary>
    public static void Append(ViOStream OS, ExchangeNodeProperty value)
    {
        UInt32Serializer.Append(OS, value.ID);
        UInt32Serializer.Append(OS, value.Times);
        RewardItemsSerializer.Append(OS, value.NeedItem1);
        RewardItemsSerializer.Append(OS, value.NeedItem2);
        RewardItemsSerializer.Append(OS, value.GetItem);
    }

    public static void Append(ViOStream OS, List<ExchangeNodeProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (ExchangeNodeProperty val in list)
        {
            Append(OS, val);
        }
    }

    public static void Read(ViIStream IS, out ExchangeNodeProperty value)
    {
        UInt32Serializer.Read(IS, out value.ID);
        UInt32Serializer.Read(IS, out value.Times);
        RewardItemsSerializer.Read(IS, out value.NeedItem1);
        RewardItemsSerializer.Read(IS, out value.NeedItem2);
        RewardItemsSerializer.Read(IS, out value.GetItem);
    }

    public static void Read(ViIStream IS, out List<ExchangeNodeProperty> list)
    {
        int len;
        IS.Read(out len);
        // A negative count, or one beyond the remaining length, gives an empty list and no entries
        // are read.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<ExchangeNodeProperty>();
            return;
        }

        list = new List<ExchangeNodeProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            ExchangeNodeProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// If NeedItem2 fails, for example, ID, Times and NeedItem1 keep their values and GetItem stays
    /// default.
    /// </summary>
    public static bool Read(ViStringIStream IS, out ExchangeNodeProperty value)
    {
        value = new ExchangeNodeProperty();

        if (!UInt32Serializer.Read(IS, out value.ID))
            return false;

        if (!UInt32Serializer.Read(IS, out value.Times))
            return false;

        if (!RewardItemsSerializer.Read(IS, out value.NeedItem1))
            return false;

        if (!RewardItemsSerializer.Read(IS, out value.NeedItem2))
            return false;

        if (!RewardItemsSerializer.Read(IS, out value.GetItem))
            return false;

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<ExchangeNodeProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<ExchangeNodeProperty>();
        for (int i = 0; i < len; ++i)
        {
            ExchangeNodeProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion
