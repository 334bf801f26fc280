/// <summary>
/// Fixed list of three arena defenders, Element0 to Element2, read in that order with no count.
/// </summary>
public class ReceiveDataArenaDefencePropertyList : ViReceiveDataNode
{
    /// <summary>
    /// The elements are created with the list rather than when Start runs.
    /// </summary>
    public ReceiveDataArenaDefenceProperty Element0 = new ReceiveDataArenaDefenceProperty();
    public ReceiveDataArenaDefenceProperty Element1 = new ReceiveDataArenaDefenceProperty();
    public ReceiveDataArenaDefenceProperty Element2 = new ReceiveDataArenaDefenceProperty();
    public ReceiveDataArenaDefencePropertyList()
    {
    }
    /// <summary>
    /// 3 elements at 6 leaf values each: 3 × 6 = 18.
    /// </summary>
    public static readonly int SIZE = 18;
    /// <summary>
    /// Each element reads its values from the same stream in turn, so Element0, Element1, Element2
    /// is the wire order. Parent is set after each element's Start returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
    }
    /// <summary>
    /// Channel-mask variant of the same read, with the same order and the same parent links.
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
        // The elements are ended before the base node, and Clear below keeps the same order.
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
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
        // Registers every element with the MAX_UINT16 mask, passing this list itself as the
        // property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator ArenaDefencePropertyList(ReceiveDataArenaDefencePropertyList data)
    {
        // A new list record is made on each conversion, and each element goes through its own
        // ArenaDefenceProperty conversion.
        ArenaDefencePropertyList ret = new ArenaDefencePropertyList();
        ret.Element0 = (ArenaDefenceProperty)(data.Element0);
        ret.Element1 = (ArenaDefenceProperty)(data.Element1);
        ret.Element2 = (ArenaDefenceProperty)(data.Element2);
        return ret;
    }
}
