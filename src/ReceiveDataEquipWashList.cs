/// <summary>
/// Fixed pair of wash entries, Element0 then Element1, read with no count.
/// </summary>
public class ReceiveDataEquipWashList : ViReceiveDataNode
{
    public ReceiveDataWashProperty Element0 = new ReceiveDataWashProperty();
    public ReceiveDataWashProperty Element1 = new ReceiveDataWashProperty();
    public ReceiveDataEquipWashList()
    {
    }
    /// <summary>
    /// 2 elements at 2 leaf values each: 2 × 2 = 4.
    /// </summary>
    public static readonly int SIZE = 4;
    /// <summary>
    /// Element0 reads from the stream first and Element1 continues where it stopped, so the two
    /// calls must stay in this order. Parent is set after each read.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
    }
    /// <summary>
    /// Same as above, with a channel mask in place of the channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        // The two entries end before the base node, and Clear below uses the same order.
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registers both entries under the MAX_UINT16 mask, with this list as the property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator EquipWashList(ReceiveDataEquipWashList data)
    {
        // A new EquipWashList is built on each conversion, with each slot filled through
        // WashProperty's own conversion.
        EquipWashList ret = new EquipWashList();
        ret.Element0 = (WashProperty)(data.Element0);
        ret.Element1 = (WashProperty)(data.Element1);
        return ret;
    }
}
