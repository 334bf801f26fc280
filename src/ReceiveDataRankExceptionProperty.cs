
/// <summary>
/// Holds a rank-exception record as two receive fields: an int64 send time and a signed 8-bit send
/// flag. Each lifecycle method forwards to both fields in that order, End and Clear then call the
/// base, and the implicit operator copies the pair into a RankExceptionProperty.
/// </summary>
public class ReceiveDataRankExceptionProperty : ViReceiveDataNode
{
    public ViReceiveDataInt64 SendTime = new ViReceiveDataInt64();
    /// <summary>
    /// A signed 8-bit field, converted to sbyte.
    /// </summary>
    public ViReceiveDataInt8 SendOk = new ViReceiveDataInt8();

    /// <summary>
    /// Two, one for each field registered.
    /// </summary>
    public static readonly int SIZE = 2;

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        SendTime.Start(channel, IS, entity);
        SendTime.Parent = this;
        SendOk.Start(channel, IS, entity);
        SendOk.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        SendTime.Start(channelMask, IS, entity);
        SendTime.Parent = this;
        SendOk.Start(channelMask, IS, entity);
        SendOk.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        SendTime.End(entity);
        SendOk.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        SendTime.Clear();
        SendOk.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        SendTime.RegisterTo(channelMask, property);
        SendOk.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Produces a new RankExceptionProperty with SendTime as long and SendOk as sbyte.
    /// </summary>
    public static implicit operator RankExceptionProperty(ReceiveDataRankExceptionProperty data)
    {
        RankExceptionProperty result = new RankExceptionProperty();
        result.SendTime = (long)data.SendTime;
        result.SendOk = (sbyte)data.SendOk;
        return result;
    }

}
