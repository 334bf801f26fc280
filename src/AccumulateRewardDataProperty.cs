/*
 * Defines a block of sixteen reward nodes and a record that pairs an action header with that
 * block. Static serializers write both to a binary stream (ViOStream), read them back from one
 * (ViIStream), and also read them from a text stream (ViStringIStream). Fields are written in
 * declaration order with no tags, so every read must consume them in exactly the order Append
 * wrote them. The record serializer hands off to the node-list serializer, which in turn hands off
 * to the per-node serializer. List overloads put an int count in front of the elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

#region 用于表示单个项目中的浮动奖励内容以及计算的点数

/// <summary>
/// The sixteen nodes are named fields, not an array. The block therefore always has sixteen entries
/// and is written without a length prefix. Adding or removing a field changes the wire layout, so
/// Append and both Read overloads have to change with it.
/// </summary>
[System.Serializable]
public struct AccumulateRewardNodeList
{
    public AccumulateRewardNode Element0;
    public AccumulateRewardNode Element1;
    public AccumulateRewardNode Element2;
    public AccumulateRewardNode Element3;
    public AccumulateRewardNode Element4;
    public AccumulateRewardNode Element5;
    public AccumulateRewardNode Element6;
    public AccumulateRewardNode Element7;
    public AccumulateRewardNode Element8;
    public AccumulateRewardNode Element9;
    public AccumulateRewardNode Element10;
    public AccumulateRewardNode Element11;
    public AccumulateRewardNode Element12;
    public AccumulateRewardNode Element13;
    public AccumulateRewardNode Element14;
    public AccumulateRewardNode Element15;
}

#region serializer
public static class AccumulateRewardNodeListSerializer
{

    /// <summary>
    /// Writes Element0 through Element15 in order with no count in front, so a reader has to know
    /// the block is always sixteen nodes long.
    /// </summary>
    public static void Append(ViOStream OS, AccumulateRewardNodeList value)
    {
        AccumulateRewardNodeSerializer.Append(OS, value.Element0);
        AccumulateRewardNodeSerializer.Append(OS, value.Element1);
        AccumulateRewardNodeSerializer.Append(OS, value.Element2);
        AccumulateRewardNodeSerializer.Append(OS, value.Element3);
        AccumulateRewardNodeSerializer.Append(OS, value.Element4);
        AccumulateRewardNodeSerializer.Append(OS, value.Element5);
        AccumulateRewardNodeSerializer.Append(OS, value.Element6);
        AccumulateRewardNodeSerializer.Append(OS, value.Element7);
        AccumulateRewardNodeSerializer.Append(OS, value.Element8);
        AccumulateRewardNodeSerializer.Append(OS, value.Element9);
        AccumulateRewardNodeSerializer.Append(OS, value.Element10);
        AccumulateRewardNodeSerializer.Append(OS, value.Element11);
        AccumulateRewardNodeSerializer.Append(OS, value.Element12);
        AccumulateRewardNodeSerializer.Append(OS, value.Element13);
        AccumulateRewardNodeSerializer.Append(OS, value.Element14);
        AccumulateRewardNodeSerializer.Append(OS, value.Element15);
    }

    /// <summary>
    /// Writes the count as an int, then each block in list order. For two blocks that is the count
    /// 2 followed by 32 nodes. The list must not be null, because Count is read first.
    /// </summary>
    public static void Append(ViOStream OS, List<AccumulateRewardNodeList> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (AccumulateRewardNodeList val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads Element0 through Element15 in the same order Append wrote them. Each field is filled
    /// through an out argument, so the out struct ends up fully assigned without being initialized
    /// first. Nothing here reports a short stream; that is left to the node serializer.
    /// </summary>
    public static void Read(ViIStream IS, out AccumulateRewardNodeList value)
    {
        AccumulateRewardNodeSerializer.Read(IS, out value.Element0);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element1);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element2);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element3);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element4);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element5);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element6);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element7);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element8);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element9);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element10);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element11);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element12);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element13);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element14);
        AccumulateRewardNodeSerializer.Read(IS, out value.Element15);
    }

    public static void Read(ViIStream IS, out List<AccumulateRewardNodeList> list)
    {
        int len;
        IS.Read(out len);
        // A negative count, or one larger than the remaining stream length, is treated as invalid:
        // the method returns an empty list and reads no elements. The check also keeps the
        // capacity passed below within the remaining length. For example, a count of 500 with 40
        // units remaining gives an empty list.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<AccumulateRewardNodeList>();
            return;
        }

        list = new List<AccumulateRewardNodeList>(len);
        for (int i = 0; i < len; ++i)
        {
            AccumulateRewardNodeList obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// Text-stream read that reports failure. value is reset to a default struct first, so the out
    /// parameter is assigned on every path. Reading stops at the first node that fails; nodes after
    /// it stay at their defaults, while earlier nodes keep what was read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out AccumulateRewardNodeList value)
    {
        value = new AccumulateRewardNodeList();

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element0))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element1))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element2))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element3))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element4))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element5))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element6))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element7))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element8))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element9))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element10))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element11))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element12))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element13))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element14))
            return false;

        if (!AccumulateRewardNodeSerializer.Read(IS, out value.Element15))
            return false;

        return true;
    }

    /// <summary>
    /// list stays null if the count can't be read or is negative. If an element fails later, the
    /// method returns false and the non-null list holds only the elements read so far. There is no
    /// remaining-length check here, and the list starts at default capacity.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<AccumulateRewardNodeList> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<AccumulateRewardNodeList>();
        for (int i = 0; i < len; ++i)
        {
            AccumulateRewardNodeList obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion

#endregion 


#region 用于表示浮动奖励数据
/// <summary>
/// An action header followed directly on the wire by a sixteen-node reward block.
/// </summary>
[System.Serializable]
public struct AccumulateRewardDataProperty
{
    public ActionHeaderProperty ActionHeader;
    public AccumulateRewardNodeList AccumulateRewardList;
}

#region serializer
public static class AccumulateRewardDataPropertySerializer
{

    /// <summary>
    /// The header goes first and the block follows. Both Read overloads depend on this order.
    /// </summary>
    public static void Append(ViOStream OS, AccumulateRewardDataProperty value)
    {
        ActionHeaderPropertySerializer.Append(OS, value.ActionHeader);
        AccumulateRewardNodeListSerializer.Append(OS, value.AccumulateRewardList);
    }

    public static void Append(ViOStream OS, List<AccumulateRewardDataProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (AccumulateRewardDataProperty val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads the header, then the block. Swapping these two calls would misalign the rest of the
    /// stream.
    /// </summary>
    public static void Read(ViIStream IS, out AccumulateRewardDataProperty value)
    {
        ActionHeaderPropertySerializer.Read(IS, out value.ActionHeader);
        AccumulateRewardNodeListSerializer.Read(IS, out value.AccumulateRewardList);
    }

    public static void Read(ViIStream IS, out List<AccumulateRewardDataProperty> list)
    {
        int len;
        IS.Read(out len);
        // Same count check as the node-list reader: an invalid count gives an empty list and no
        // records are read.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<AccumulateRewardDataProperty>();
            return;
        }

        list = new List<AccumulateRewardDataProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            AccumulateRewardDataProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// Returns false as soon as the header or the block fails. value is defaulted first, so any
    /// part not read stays at its default.
    /// </summary>
    public static bool Read(ViStringIStream IS, out AccumulateRewardDataProperty value)
    {
        value = new AccumulateRewardDataProperty();

        if (!ActionHeaderPropertySerializer.Read(IS, out value.ActionHeader))
            return false;

        if (!AccumulateRewardNodeListSerializer.Read(IS, out value.AccumulateRewardList))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with a null list on an unreadable or negative count, or with a partial list if
    /// a record fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<AccumulateRewardDataProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<AccumulateRewardDataProperty>();
        for (int i = 0; i < len; ++i)
        {
            AccumulateRewardDataProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion


#endregion
