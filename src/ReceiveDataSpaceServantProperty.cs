/*
 * Receives a space's servant group: a UInt32 TemplateId followed by two list nodes, Servants and
 * FtemPropertyList, always handled in that order. Both Start overloads give each child the same
 * stream and entity and then make this node its Parent. End and Clear forward to the children
 * before the base call, and StartByArray only registers them with this node. The implicit operator
 * copies all three into a new SpaceServantProperty.
 */
using System;

public class ReceiveDataSpaceServantProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 TemplateId = new ViReceiveDataUInt32();
    public ReceiveDataServantList Servants = new ReceiveDataServantList();
    public ReceiveDataFtemPropertyList FtemPropertyList = new ReceiveDataFtemPropertyList();

    /// <summary>
    /// A literal that is not the count of the three children and is not read in this class.
    /// </summary>
    public static readonly int SIZE = 17;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        TemplateId.Start(channel, IS, entity);
        TemplateId.Parent = this;
        Servants.Start(channel, IS, entity);
        Servants.Parent = this;
        FtemPropertyList.Start(channel, IS, entity);
        FtemPropertyList.Parent = this;
    }
    /// <summary>
    /// Keeps exactly the order of the single-channel overload: TemplateId first, then Servants,
    /// then FtemPropertyList.
    /// </summary>
    public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
    {
        TemplateId.Start(channelMask, IS, entity);
        TemplateId.Parent = this;
        Servants.Start(channelMask, IS, entity);
        Servants.Parent = this;
        FtemPropertyList.Start(channelMask, IS, entity);
        FtemPropertyList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        TemplateId.End(entity);
        Servants.End(entity);
        FtemPropertyList.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        TemplateId.Clear();
        Servants.Clear();
        FtemPropertyList.Clear();
        base.Clear();
    }
    public void RegisterTo(UInt16 channelMask, ViReceiveProperty property)
    {
        TemplateId.RegisterTo(channelMask, property);
        Servants.RegisterTo(channelMask, property);
        FtemPropertyList.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Spelled TemplateId on both sides, unlike the TemplateID used in
    /// ReceiveDataServantInPlayerProperty.
    /// </summary>
    public static implicit operator SpaceServantProperty(ReceiveDataSpaceServantProperty data)
    {
        return new SpaceServantProperty
        {
            TemplateId = data.TemplateId,
            Servants = data.Servants,
            FtemPropertyList = data.FtemPropertyList,
        };
    }
}
