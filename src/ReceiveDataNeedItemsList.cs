/// <summary>
/// Fixed list of five items held as Element0 to Element4, read in that order.
/// </summary>
public class ReceiveDataNeedItemsList : ViReceiveDataNode
{
    /// <summary>
    /// These use the same ReceiveDataRewardItems element type as the reward items list, but there
    /// are five of them instead of eight.
    /// </summary>
    public ReceiveDataRewardItems Element0 = new ReceiveDataRewardItems();
    public ReceiveDataRewardItems Element1 = new ReceiveDataRewardItems();
    public ReceiveDataRewardItems Element2 = new ReceiveDataRewardItems();
    public ReceiveDataRewardItems Element3 = new ReceiveDataRewardItems();
    public ReceiveDataRewardItems Element4 = new ReceiveDataRewardItems();
    public ReceiveDataNeedItemsList()
    {
    }
    /// <summary>
    /// 5 elements × 3 leaf values each = 15.
    /// </summary>
    public static readonly int SIZE = 15;
    /// <summary>
    /// Starts the five elements in field order with the same stream and entity, setting each one's
    /// Parent after its Start. Adding an element means changing every method below and SIZE as
    /// well.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
        Element4.Start(channel, IS, entity); Element4.Parent = this;
    }
    /// <summary>
    /// This overload must keep the same element order as the single-channel Start.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
        Element3.Start(channelMask, IS, entity); Element3.Parent = this;
        Element4.Start(channelMask, IS, entity); Element4.Parent = this;
    }
    /// <summary>
    /// The elements end before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        Element3.End(entity);
        Element4.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        Element4.Clear();
        base.Clear();
    }
    /// <summary>
    /// The same mask and property are passed to all five elements. Parent is left untouched.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
        Element4.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Produces a new NeedItemsList whose elements are converted through RewardItems casts. A null
    /// data throws NullReferenceException.
    /// </summary>
    public static implicit operator NeedItemsList(ReceiveDataNeedItemsList data)
    {
        NeedItemsList ret = new NeedItemsList();
        ret.Element0 = (RewardItems)(data.Element0);
        ret.Element1 = (RewardItems)(data.Element1);
        ret.Element2 = (RewardItems)(data.Element2);
        ret.Element3 = (RewardItems)(data.Element3);
        ret.Element4 = (RewardItems)(data.Element4);
        return ret;
    }
}
