
/// <summary>
/// Describes a recharge-shop entry as five receive fields: an int32 shop type, a title and a note
/// string, and an int64 start and end time. Start attaches each field to this node after starting
/// it with the shared stream and entity. End, Clear and RegisterTo cover the same fields in the
/// same order. The implicit conversion copies the values into a RechargeShopProperty.
/// </summary>
public class ReceiveDataRechargeShopProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ShopType = new ViReceiveDataInt32();
    public ViReceiveDataString ShopTitle = new ViReceiveDataString();
    public ViReceiveDataString ShopNote = new ViReceiveDataString();
    public ViReceiveDataInt64 StartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 EndTime = new ViReceiveDataInt64();

    /// <summary>
    /// Equal to the five RegisterTo calls in this class.
    /// </summary>
    public static readonly int SIZE = 5;

    /// <summary>
    /// Field order is ShopType, ShopTitle, ShopNote, StartTime, EndTime, and the other methods use
    /// the same order.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ShopType.Start(channel, IS, entity);
        ShopType.Parent = this;
        ShopTitle.Start(channel, IS, entity);
        ShopTitle.Parent = this;
        ShopNote.Start(channel, IS, entity);
        ShopNote.Parent = this;
        StartTime.Start(channel, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channel, IS, entity);
        EndTime.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ShopType.Start(channelMask, IS, entity);
        ShopType.Parent = this;
        ShopTitle.Start(channelMask, IS, entity);
        ShopTitle.Parent = this;
        ShopNote.Start(channelMask, IS, entity);
        ShopNote.Parent = this;
        StartTime.Start(channelMask, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channelMask, IS, entity);
        EndTime.Parent = this;
    }

    /// <summary>
    /// Children end before the base class.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ShopType.End(entity);
        ShopTitle.End(entity);
        ShopNote.End(entity);
        StartTime.End(entity);
        EndTime.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        ShopType.Clear();
        ShopTitle.Clear();
        ShopNote.Clear();
        StartTime.Clear();
        EndTime.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers each of the five fields under the caller's mask.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ShopType.RegisterTo(channelMask, property);
        ShopTitle.RegisterTo(channelMask, property);
        ShopNote.RegisterTo(channelMask, property);
        StartTime.RegisterTo(channelMask, property);
        EndTime.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Creates a new RechargeShopProperty, with the shop type as int, both strings and both times
    /// as long.
    /// </summary>
    public static implicit operator RechargeShopProperty(ReceiveDataRechargeShopProperty data)
    {
        RechargeShopProperty result = new RechargeShopProperty();
        result.ShopType = (int)data.ShopType;
        result.ShopTitle = (string)data.ShopTitle;
        result.ShopNote = (string)data.ShopNote;
        result.StartTime = (long)data.StartTime;
        result.EndTime = (long)data.EndTime;
        return result;
    }

}
