/// <summary>
/// Fixed list of three escort rewards, Element0 to Element2, read in that order with no count.
/// </summary>
public class ReceiveDataEscortRewardList : ViReceiveDataNode
{
    /// <summary>
    /// The three reward nodes are created with the list rather than when Start runs.
    /// </summary>
    public ReceiveDataRewardItems Element0 = new ReceiveDataRewardItems();
    public ReceiveDataRewardItems Element1 = new ReceiveDataRewardItems();
    public ReceiveDataRewardItems Element2 = new ReceiveDataRewardItems();
    public ReceiveDataEscortRewardList()
    {
    }
    /// <summary>
    /// 3 elements at 3 leaf values each: 3 × 3 = 9.
    /// </summary>
    public static readonly int SIZE = 9;
    /// <summary>
    /// Rewards are read one after another from the same stream: Element1's values follow Element0's
    /// three, and Element2's follow Element1's. Parent is set after each Start returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
    }
    /// <summary>
    /// Mask variant that keeps the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        // Base End follows the three rewards.
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        // Clear uses the same order: rewards first, then the base.
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Each reward registers with the MAX_UINT16 mask, with this list as its property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator EscortRewardList(ReceiveDataEscortRewardList data)
    {
        // Each conversion creates a new EscortRewardList whose slots come from the RewardItems
        // conversion of each node.
        EscortRewardList ret = new EscortRewardList();
        ret.Element0 = (RewardItems)(data.Element0);
        ret.Element1 = (RewardItems)(data.Element1);
        ret.Element2 = (RewardItems)(data.Element2);
        return ret;
    }
}
