//月签到
public class ReceiveDataMonthSignProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();//物品类型
    public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();//物品模板ID
    public ViReceiveDataUInt16 ItemCount = new ViReceiveDataUInt16();//物品数量
    public ViReceiveDataUInt8 HaveReceived = new ViReceiveDataUInt8();//是否已经领取
    public ViReceiveDataUInt8 BeVipDouble = new ViReceiveDataUInt8();//是否是VIP双倍

    public static readonly int SIZE = 5;
    /// <summary>
    /// Starts the five children on the shared IS in field order, setting Parent after each Start.
    /// This order must match the ushort overload and the order of the values in the stream.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.ItemType.Start(channel, IS, entity); ItemType.Parent = this;
        this.ItemID.Start(channel, IS, entity); ItemID.Parent = this;
        this.ItemCount.Start(channel, IS, entity); ItemCount.Parent = this;
        this.HaveReceived.Start(channel, IS, entity); HaveReceived.Parent = this;
        this.BeVipDouble.Start(channel, IS, entity); BeVipDouble.Parent = this;

    }
    /// <summary>
    /// Same five children in the same order as the byte overload, forwarding a ushort mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        this.ItemType.Start(channelMask, IS, entity); ItemType.Parent = this;
        this.ItemID.Start(channelMask, IS, entity); ItemID.Parent = this;
        this.ItemCount.Start(channelMask, IS, entity); ItemCount.Parent = this;
        this.HaveReceived.Start(channelMask, IS, entity); HaveReceived.Parent = this;
        this.BeVipDouble.Start(channelMask, IS, entity); BeVipDouble.Parent = this;
    }
    /// <summary>
    /// Ends all five children, then calls base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        this.ItemType.End(entity);
        this.ItemID.End(entity);
        this.ItemCount.End(entity);
        this.HaveReceived.End(entity);
        this.BeVipDouble.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets all five children before base.Clear runs.
    /// </summary>
    public override void Clear()
    {
        this.ItemType.Clear();
        this.ItemID.Clear();
        this.ItemCount.Clear();
        this.HaveReceived.Clear();
        this.BeVipDouble.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registers each child with the same mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        this.ItemType.RegisterTo(channelMask, property);
        this.ItemID.RegisterTo(channelMask, property);
        this.ItemCount.RegisterTo(channelMask, property);
        this.HaveReceived.RegisterTo(channelMask, property);
        this.BeVipDouble.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Uses this node as the property and the ViConstValueDefine.MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new MonthSignProperty on each call and fills its five fields through the wrappers'
    /// conversions. ItemType, HaveReceived and BeVipDouble come from 8-bit wrappers and ItemCount
    /// from a 16-bit one. A null data throws NullReferenceException at data.ItemType.
    /// </summary>
    public static implicit operator MonthSignProperty(ReceiveDataMonthSignProperty data)
    {
        MonthSignProperty result = new MonthSignProperty();
        result.ItemType = data.ItemType;
        result.ItemID = data.ItemID;
        result.ItemCount = data.ItemCount;
        result.HaveReceived = data.HaveReceived;
        result.BeVipDouble = data.BeVipDouble;
        return result;
    }
}
