/// <summary>
/// Receives two unsigned 32-bit values, YuanBao followed by TurnTimes. Each lifecycle method visits
/// them in that order, and End and Clear end with the base call. The implicit operator converts
/// both into a TurntableDayCostNode.
/// </summary>
public class ReceiveDataTurntableDayCostNode : ViReceiveDataNode
{
    public ViReceiveDataUInt32 YuanBao = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 TurnTimes = new ViReceiveDataUInt32();
	
	public ReceiveDataTurntableDayCostNode()
	{
	}
    /// <summary>
    /// SIZE counts each leaf once: 1 + 1 = 2. ReceiveDataTurntableDayCostNodeList multiplies this
    /// by its two slots.
    /// </summary>
    public new  static readonly  int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // YuanBao takes the stream before TurnTimes. Reordering these lines swaps what the two
        // fields receive.
        YuanBao.Start(channel, IS, entity); YuanBao.Parent = this;
        TurnTimes.Start(channel, IS, entity); TurnTimes.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        YuanBao.Start(channelMask, IS, entity); YuanBao.Parent = this;
        TurnTimes.Start(channelMask, IS, entity); TurnTimes.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        YuanBao.End(entity);
        TurnTimes.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        YuanBao.Clear();
        TurnTimes.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        YuanBao.RegisterTo(channelMask, property);
        TurnTimes.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    public static implicit operator TurntableDayCostNode(ReceiveDataTurntableDayCostNode data)
	{
        return new TurntableDayCostNode
        {
            YuanBao = data.YuanBao
			, TurnTimes = data.TurnTimes
        };
	}

}
