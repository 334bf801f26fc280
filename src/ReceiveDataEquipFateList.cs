/// <summary>
/// Fixed list of four equipment fate entries, Element0 to Element3, read in that order with no count.
/// </summary>
public class ReceiveDataEquipFateList : ViReceiveDataNode
{
    /// <summary>
    /// All four entries exist from construction, not from Start.
    /// </summary>
    public ReceiveDataUInt32Property Element0 = new ReceiveDataUInt32Property();
    public ReceiveDataUInt32Property Element1 = new ReceiveDataUInt32Property();
    public ReceiveDataUInt32Property Element2 = new ReceiveDataUInt32Property();
    public ReceiveDataUInt32Property Element3 = new ReceiveDataUInt32Property();
    public ReceiveDataEquipFateList()
    {
    }
    /// <summary>
    /// 4 elements of one leaf each.
    /// </summary>
    public static readonly int SIZE = 4;
    /// <summary>
    /// Each UInt32 entry reads from the shared stream right after the previous one, so swapping two
    /// calls would swap the values read. Parent is linked once that entry's Start returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
    }
    /// <summary>
    /// Channel-mask form of the read above, with the same order and parent links.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
        Element3.Start(channelMask, IS, entity); Element3.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        Element3.End(entity);
        // Base End runs only after all four entries have ended.
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        // As in End, the entries are cleared before the base node.
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        // Forwards the same mask and property to each entry in index order.
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registers all four entries with the MAX_UINT16 mask, using this list as the property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator EquipFateList(ReceiveDataEquipFateList data)
    {
        // Each conversion makes a new EquipFateList and fills it from the entries' own
        // UInt32Property conversions.
        EquipFateList ret = new EquipFateList();
        ret.Element0 = (UInt32Property)(data.Element0);
        ret.Element1 = (UInt32Property)(data.Element1);
        ret.Element2 = (UInt32Property)(data.Element2);
        ret.Element3 = (UInt32Property)(data.Element3);
        return ret;
    }
}
