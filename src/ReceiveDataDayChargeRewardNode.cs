/// <summary>
/// Holds one day-charge reward entry as a receive-side node: an unsigned 32-bit MinValue followed
/// by a nested reward item list. Start, End, Clear and RegisterTo each visit MinValue and then
/// RewardItemList. End and Clear call the base last, and the implicit operator converts both
/// members into a DayChargeRewardNode.
/// </summary>
public class ReceiveDataDayChargeRewardNode : ViReceiveDataNode
{
    public ViReceiveDataUInt32 MinValue = new ViReceiveDataUInt32();
    public ReceiveDataRewardItemsList RewardItemList = new ReceiveDataRewardItemsList();
	
	public ReceiveDataDayChargeRewardNode()
	{
	}
    /// <summary>
    /// ReceiveDataDayChargeRewardNodeList's literal SIZE of 400 equals 16 × 25, so the two values
    /// stay in step only by hand.
    /// </summary>
    public new  static readonly  int SIZE = 25;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // MinValue takes the stream before RewardItemList, and the two Start overloads keep that
        // same order.
        MinValue.Start(channel, IS, entity); MinValue.Parent = this;
        RewardItemList.Start(channel, IS, entity); RewardItemList.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        MinValue.Start(channelMask, IS, entity); MinValue.Parent = this;
        RewardItemList.Start(channelMask, IS, entity); RewardItemList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        MinValue.End(entity);
        RewardItemList.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        MinValue.Clear();
        RewardItemList.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        MinValue.RegisterTo(channelMask, property);
        RewardItemList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    public static implicit operator DayChargeRewardNode(ReceiveDataDayChargeRewardNode data)
	{
        return new DayChargeRewardNode
        {
            MinValue = data.MinValue
			, RewardItemList = data.RewardItemList
        };
	}

}
