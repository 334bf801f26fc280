/// <summary>
/// Fixed list of four OnFtemProperty entries, Element0 to Element3, read in that order with no count.
/// </summary>
public class ReceiveDataFtemPropertyList : ViReceiveDataNode
{
    /// <summary>
    /// The four OnFtemProperty nodes are created with the list, before any Start.
    /// </summary>
    public ReceiveDataOnFtemProperty Element0 = new ReceiveDataOnFtemProperty();
    public ReceiveDataOnFtemProperty Element1 = new ReceiveDataOnFtemProperty();
    public ReceiveDataOnFtemProperty Element2 = new ReceiveDataOnFtemProperty();
    public ReceiveDataOnFtemProperty Element3 = new ReceiveDataOnFtemProperty();
    public ReceiveDataFtemPropertyList()
    {
    }
    /// <summary>
    /// 4 elements at 2 leaf values each: 4 × 2 = 8.
    /// </summary>
    public static readonly int SIZE = 8;
    /// <summary>
    /// Entries are read back to back from the same stream, so Element2's two values come after the
    /// four read by Element0 and Element1. Parent is set once each read returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
    }
    /// <summary>
    /// The mask overload repeats that order.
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
        // All four entries end before the base node.
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        // Clear uses the same order as End.
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        // Each entry receives the same mask and property, in index order.
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registers all four entries with the MAX_UINT16 mask, using this list as their property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator FtemPropertyList(ReceiveDataFtemPropertyList data)
    {
        // Each conversion builds a new FtemPropertyList.
        FtemPropertyList ret = new FtemPropertyList();
        // OnFtemProperty's own conversion gives each slot its value.
        ret.Element0 = (OnFtemProperty)(data.Element0);
        ret.Element1 = (OnFtemProperty)(data.Element1);
        ret.Element2 = (OnFtemProperty)(data.Element2);
        ret.Element3 = (OnFtemProperty)(data.Element3);
        return ret;
    }
}
