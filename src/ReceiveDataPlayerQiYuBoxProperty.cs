/// <summary>
/// Receives two values: a signed 64-bit LastBoxReceiveTime followed by a signed 32-bit
/// TotalReceiveCount. Start, End, Clear and RegisterTo each visit them in that order, and End and
/// Clear finish with the base call. The implicit operator converts both into a
/// PlayerQiYuBoxProperty.
/// </summary>
public class ReceiveDataPlayerQiYuBoxProperty : ViReceiveDataNode
{
    public ViReceiveDataInt64 LastBoxReceiveTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 TotalReceiveCount = new ViReceiveDataInt32();
	
	public ReceiveDataPlayerQiYuBoxProperty()
	{
	}
    /// <summary>
    /// SIZE counts each of the two leaf values once, 1 + 1 = 2, the same per-leaf counting used by
    /// the other nodes here.
    /// </summary>
    public new  static readonly  int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // LastBoxReceiveTime takes the stream before TotalReceiveCount, so swapping these two
        // lines swaps what each one receives.
        LastBoxReceiveTime.Start(channel, IS, entity); LastBoxReceiveTime.Parent = this;
        TotalReceiveCount.Start(channel, IS, entity); TotalReceiveCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LastBoxReceiveTime.Start(channelMask, IS, entity); LastBoxReceiveTime.Parent = this;
        TotalReceiveCount.Start(channelMask, IS, entity); TotalReceiveCount.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        LastBoxReceiveTime.End(entity);
        TotalReceiveCount.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        LastBoxReceiveTime.Clear();
        TotalReceiveCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LastBoxReceiveTime.RegisterTo(channelMask, property);
        TotalReceiveCount.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Needs conversions from ViReceiveDataInt64 and ViReceiveDataInt32 to the target members'
    /// types.
    /// </summary>
    public static implicit operator PlayerQiYuBoxProperty(ReceiveDataPlayerQiYuBoxProperty data)
	{
        return new PlayerQiYuBoxProperty
        {
            LastBoxReceiveTime = data.LastBoxReceiveTime
			, TotalReceiveCount = data.TotalReceiveCount
        };
	}

}
