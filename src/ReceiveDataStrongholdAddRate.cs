/// <summary>
/// Receives a player ID, a welfare start and end time and an add rate, and converts them into a
/// StrongholdAddRate. Both Start overloads start the four children in declaration order and make
/// this node their Parent. End and Clear finish the children before the base class, and RegisterTo
/// and StartByArray register each child on a property.
/// </summary>
public class ReceiveDataStrongholdAddRate : ViReceiveDataNode
{
    static public readonly int SIZE = 4;
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    /// <summary>
    /// Both welfare times are signed 64-bit receivers, while the time fields of the other
    /// stronghold receivers in this document are unsigned.
    /// </summary>
    public ViReceiveDataInt64 WalfareStartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 WalfareEndTime = new ViReceiveDataInt64();
    /// <summary>
    /// Signed 32-bit, so a negative rate can be carried.
    /// </summary>
    public ViReceiveDataInt32 AddRate = new ViReceiveDataInt32();
    

    public ReceiveDataStrongholdAddRate()
    {
    }

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        WalfareStartTime.Start(channel, IS, entity); WalfareStartTime.Parent = this;
        WalfareEndTime.Start(channel, IS, entity); WalfareEndTime.Parent = this;
        // AddRate is started last, after both times, in both Start overloads.
        AddRate.Start(channel, IS, entity); AddRate.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        WalfareStartTime.Start(channelMask, IS, entity); WalfareStartTime.Parent = this;
        WalfareEndTime.Start(channelMask, IS, entity); WalfareEndTime.Parent = this;
        AddRate.Start(channelMask, IS, entity); AddRate.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        WalfareStartTime.End(entity);
        WalfareEndTime.End(entity);
        AddRate.End(entity);
        // The base node is ended last.
        base.End(entity);
    }

    public override void Clear()
    {
        PlayerID.Clear();
        WalfareStartTime.Clear();
        WalfareEndTime.Clear();
        AddRate.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        WalfareStartTime.RegisterTo(channelMask, property);
        WalfareEndTime.RegisterTo(channelMask, property);
        AddRate.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        // Passes this node as the ViReceiveProperty, so the four children are registered on their
        // own owner, under the mask ViConstValueDefine.MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator StrongholdAddRate(ReceiveDataStrongholdAddRate data)
    {
        // A null data throws NullReferenceException at the first field access.
        return new StrongholdAddRate
        {
            PlayerID = data.PlayerID,
            WalfareStartTime = data.WalfareStartTime,
            WalfareEndTime = data.WalfareEndTime,
            AddRate = data.AddRate,
        };
    }
}
