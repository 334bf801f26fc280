/*
 * Receives eight UInt16 values as child nodes and turns them into a SpellPropertyFixedList. Start
 * passes one stream and entity to each child in field order and sets this node as its parent. End
 * and Clear visit the same children before the base class. RegisterTo lets every child register
 * with a property, which StartByArray does with this node as that property. The conversion
 * operator copies each child's current value out as a UInt16.
 */
using System;

/// <summary>
/// Fixed list of eight UInt16 spell values held as Element0 to Element7, read in that order.
/// </summary>
public class ReceiveDataSpellPropertyFixedList : ViReceiveDataNode
{
    public ViReceiveDataUInt16 Element0 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element1 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element2 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element3 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element4 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element5 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element6 = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Element7 = new ViReceiveDataUInt16();
    public ReceiveDataSpellPropertyFixedList()
    {
    }
    /// <summary>
    /// One UInt16 leaf per element, so eight.
    /// </summary>
    public static readonly int SIZE = 8;
    /// <summary>
    /// Element0 starts first and Element7 last. Each child is parented to this node right after its
    /// Start.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
        Element4.Start(channel, IS, entity); Element4.Parent = this;
        Element5.Start(channel, IS, entity); Element5.Parent = this;
        Element6.Start(channel, IS, entity); Element6.Parent = this;
        Element7.Start(channel, IS, entity); Element7.Parent = this;
    }
    /// <summary>
    /// Identical sequence, taking a ushort channel mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
        Element3.Start(channelMask, IS, entity); Element3.Parent = this;
        Element4.Start(channelMask, IS, entity); Element4.Parent = this;
        Element5.Start(channelMask, IS, entity); Element5.Parent = this;
        Element6.Start(channelMask, IS, entity); Element6.Parent = this;
        Element7.Start(channelMask, IS, entity); Element7.Parent = this;
    }
    /// <summary>
    /// Children end in start order, and base.End runs last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        Element3.End(entity);
        Element4.End(entity);
        Element5.End(entity);
        Element6.End(entity);
        Element7.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        Element4.Clear();
        Element5.Clear();
        Element6.Clear();
        Element7.Clear();
        base.Clear();
    }
    /// <summary>
    /// Not virtual; StartByArray reaches the children through it.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
        Element4.RegisterTo(channelMask, property);
        Element5.RegisterTo(channelMask, property);
        Element6.RegisterTo(channelMask, property);
        Element7.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Passes this node as the property and ViConstValueDefine.MAX_UINT16 as the mask.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator SpellPropertyFixedList(ReceiveDataSpellPropertyFixedList data)
    {
        // A null data throws NullReferenceException on the first field read. Each value comes from
        // an explicit ViReceiveDataUInt16 to UInt16 conversion, evaluated once here.
        SpellPropertyFixedList ret = new SpellPropertyFixedList();
        ret.Element0 = (UInt16)(data.Element0);
        ret.Element1 = (UInt16)(data.Element1);
        ret.Element2 = (UInt16)(data.Element2);
        ret.Element3 = (UInt16)(data.Element3);
        ret.Element4 = (UInt16)(data.Element4);
        ret.Element5 = (UInt16)(data.Element5);
        ret.Element6 = (UInt16)(data.Element6);
        ret.Element7 = (UInt16)(data.Element7);
        return ret;
    }
}
