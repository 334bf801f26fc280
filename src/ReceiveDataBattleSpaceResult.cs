/// <summary>
/// Holds a battle space result as a tree of receive-data children: three numeric values, five
/// strings and a list of UInt32 entries held in CompleteConditonList. Each Start overload hands the
/// same stream IS to all nine children in a fixed order, so that order has to match the order of
/// the values in the stream. Each child is made a child of this node by setting its Parent. End and
/// Clear visit the same nine children before calling the base class. RegisterTo attaches every
/// child to one ViReceiveProperty under a channel mask, and StartByArray does this with the node
/// itself as the property.
/// </summary>
public class ReceiveDataBattleSpaceResult : ViReceiveDataNode
{
    public ViReceiveDataUInt32 SpaceID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt8 IsFightWin = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 StarValue = new ViReceiveDataUInt8();

    public ViReceiveDataString parameter1 = new ViReceiveDataString();
    public ViReceiveDataString parameter2 = new ViReceiveDataString();
    public ViReceiveDataString parameter3 = new ViReceiveDataString();
    public ViReceiveDataString parameter4 = new ViReceiveDataString();
    public ViReceiveDataString parameter5 = new ViReceiveDataString();

    public ViReceiveDataArray<ReceiveDataUInt32Property, UInt32Property> CompleteConditonList = new ViReceiveDataArray<ReceiveDataUInt32Property, UInt32Property>();

    public static readonly int SIZE = 9;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // Parent is set only after the child's Start returns, so during its own Start a child
        // cannot yet see this node as its Parent.
        SpaceID.Start(channel, IS, entity); SpaceID.Parent = this;
        IsFightWin.Start(channel, IS, entity); IsFightWin.Parent = this;
        StarValue.Start(channel, IS, entity); StarValue.Parent = this;
        parameter1.Start(channel, IS, entity); parameter1.Parent = this;
        parameter2.Start(channel, IS, entity); parameter2.Parent = this;
        parameter3.Start(channel, IS, entity); parameter3.Parent = this;
        parameter4.Start(channel, IS, entity); parameter4.Parent = this;
        parameter5.Start(channel, IS, entity); parameter5.Parent = this;
        // The list is started last, after the three numbers and five strings, so its entries come
        // after all of them in IS.
        CompleteConditonList.Start(channel, IS, entity); CompleteConditonList.Parent = this;
    }
    /// <summary>
    /// Mirrors the byte overload child for child, passing a ushort mask instead of one channel;
    /// both overloads must name the same children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        SpaceID.Start(channelMask, IS, entity); SpaceID.Parent = this;
        IsFightWin.Start(channelMask, IS, entity); IsFightWin.Parent = this;
        StarValue.Start(channelMask, IS, entity); StarValue.Parent = this;
        parameter1.Start(channelMask, IS, entity); parameter1.Parent = this;
        parameter2.Start(channelMask, IS, entity); parameter2.Parent = this;
        parameter3.Start(channelMask, IS, entity); parameter3.Parent = this;
        parameter4.Start(channelMask, IS, entity); parameter4.Parent = this;
        parameter5.Start(channelMask, IS, entity); parameter5.Parent = this;
        CompleteConditonList.Start(channelMask, IS, entity); CompleteConditonList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        // Children are ended in field order, and base.End runs only after the last one,
        // CompleteConditonList.
        this.SpaceID.End(entity);
        this.IsFightWin.End(entity);
        this.StarValue.End(entity);
        this.parameter1.End(entity);
        this.parameter2.End(entity);
        this.parameter3.End(entity);
        this.parameter4.End(entity);
        this.parameter5.End(entity);

        this.CompleteConditonList.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// A new field must be added here as well as to both Start overloads, End and RegisterTo, or
    /// this reset skips it.
    /// </summary>
    public override void Clear()
    {
        this.SpaceID.Clear();
        this.IsFightWin.Clear();
        this.StarValue.Clear();
        this.parameter1.Clear();
        this.parameter2.Clear();
        this.parameter3.Clear();
        this.parameter4.Clear();
        this.parameter5.Clear();
        this.CompleteConditonList.Clear();
        base.Clear();
    }
    /// <summary>
    /// Not an override; in this class it is reached through StartByArray or by a direct call, and
    /// every child gets the same mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        SpaceID.RegisterTo(channelMask, property);
        IsFightWin.RegisterTo(channelMask, property);
        StarValue.RegisterTo(channelMask, property);
        parameter1.RegisterTo(channelMask, property);
        parameter2.RegisterTo(channelMask, property);
        parameter3.RegisterTo(channelMask, property);
        parameter4.RegisterTo(channelMask, property);
        parameter5.RegisterTo(channelMask, property);
        CompleteConditonList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Uses this node as the property and ViConstValueDefine.MAX_UINT16 as the mask for every
        // child; no stream is involved here.
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
}
