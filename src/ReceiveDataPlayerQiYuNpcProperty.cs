/// <summary>
/// Receives a signed 64-bit LastNpcFightTime followed by a signed 32-bit TotalFightCount. Every
/// lifecycle method visits them in that order, and End and Clear end with the base call. The
/// implicit operator converts both into a PlayerQiYuNpcProperty.
/// </summary>
public class ReceiveDataPlayerQiYuNpcProperty : ViReceiveDataNode
{
    public ViReceiveDataInt64 LastNpcFightTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 TotalFightCount = new ViReceiveDataInt32();
	
	public ReceiveDataPlayerQiYuNpcProperty()
	{
	}
    /// <summary>
    /// SIZE counts each leaf value once: two fields give 2.
    /// </summary>
    public new  static readonly  int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // The two children read the shared stream in this order, so the field order here must
        // match the incoming data's order.
        LastNpcFightTime.Start(channel, IS, entity); LastNpcFightTime.Parent = this;
        TotalFightCount.Start(channel, IS, entity); TotalFightCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LastNpcFightTime.Start(channelMask, IS, entity); LastNpcFightTime.Parent = this;
        TotalFightCount.Start(channelMask, IS, entity); TotalFightCount.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        LastNpcFightTime.End(entity);
        TotalFightCount.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        LastNpcFightTime.Clear();
        TotalFightCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LastNpcFightTime.RegisterTo(channelMask, property);
        TotalFightCount.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Each member assignment relies on a conversion from the receive-side value type to the target
    /// member's type.
    /// </summary>
    public static implicit operator PlayerQiYuNpcProperty(ReceiveDataPlayerQiYuNpcProperty data)
	{
        return new PlayerQiYuNpcProperty
        {
            LastNpcFightTime = data.LastNpcFightTime
			, TotalFightCount = data.TotalFightCount
        };
	}

}
