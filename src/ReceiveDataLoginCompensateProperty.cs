
/// <summary>
/// Tracks login-compensation state in five receive fields: two int32 totals, two signed 8-bit
/// received values and an int64 reset time. Start, End, Clear and RegisterTo each visit these
/// fields in one fixed order, which is also the order of the conversion. StartByArray registers the
/// fields with this node as the property, and the implicit operator copies them into a
/// LoginCompensateProperty.
/// </summary>
public class ReceiveDataLoginCompensateProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 LastTotal = new ViReceiveDataInt32();
    public ViReceiveDataInt32 NowTotal = new ViReceiveDataInt32();
    /// <summary>
    /// FreeReceived and BuyReceived are signed 8-bit fields, so they convert to sbyte with a range
    /// of -128 to 127, not byte.
    /// </summary>
    public ViReceiveDataInt8 FreeReceived = new ViReceiveDataInt8();
    public ViReceiveDataInt8 BuyReceived = new ViReceiveDataInt8();
    public ViReceiveDataInt64 LastResetTime = new ViReceiveDataInt64();

    /// <summary>
    /// One for each of the five fields; it must match the number of RegisterTo calls.
    /// </summary>
    public static readonly int SIZE = 5;

    /// <summary>
    /// Passes the same stream and entity to each field in turn, from LastTotal through
    /// LastResetTime, and makes this node each field's parent.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        LastTotal.Start(channel, IS, entity);
        LastTotal.Parent = this;
        NowTotal.Start(channel, IS, entity);
        NowTotal.Parent = this;
        FreeReceived.Start(channel, IS, entity);
        FreeReceived.Parent = this;
        BuyReceived.Start(channel, IS, entity);
        BuyReceived.Parent = this;
        LastResetTime.Start(channel, IS, entity);
        LastResetTime.Parent = this;
    }

    /// <summary>
    /// Mask variant of Start with the same field order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LastTotal.Start(channelMask, IS, entity);
        LastTotal.Parent = this;
        NowTotal.Start(channelMask, IS, entity);
        NowTotal.Parent = this;
        FreeReceived.Start(channelMask, IS, entity);
        FreeReceived.Parent = this;
        BuyReceived.Start(channelMask, IS, entity);
        BuyReceived.Parent = this;
        LastResetTime.Start(channelMask, IS, entity);
        LastResetTime.Parent = this;
    }

    /// <summary>
    /// Fields end before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        LastTotal.End(entity);
        NowTotal.End(entity);
        FreeReceived.End(entity);
        BuyReceived.End(entity);
        LastResetTime.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        LastTotal.Clear();
        NowTotal.Clear();
        FreeReceived.Clear();
        BuyReceived.Clear();
        LastResetTime.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LastTotal.RegisterTo(channelMask, property);
        NowTotal.RegisterTo(channelMask, property);
        FreeReceived.RegisterTo(channelMask, property);
        BuyReceived.RegisterTo(channelMask, property);
        LastResetTime.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers all five fields under the MAX_UINT16 mask constant, with this node as the
    /// receiving property.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Copies LastTotal and NowTotal as int, the two received values as sbyte and LastResetTime as
    /// long into a new LoginCompensateProperty.
    /// </summary>
    public static implicit operator LoginCompensateProperty(ReceiveDataLoginCompensateProperty data)
    {
        LoginCompensateProperty result = new LoginCompensateProperty();
        result.LastTotal = (int)data.LastTotal;
        result.NowTotal = (int)data.NowTotal;
        result.FreeReceived = (sbyte)data.FreeReceived;
        result.BuyReceived = (sbyte)data.BuyReceived;
        result.LastResetTime = (long)data.LastResetTime;
        return result;
    }

}
