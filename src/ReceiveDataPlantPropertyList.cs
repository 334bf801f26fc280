/// <summary>
/// Fixed list of four plant attributes held as Element0 to Element3, read in that order.
/// </summary>
public class ReceiveDataPlantPropertyList : ViReceiveDataNode
{
    /// <summary>
    /// Each element is a ReceiveDataPlantProperty node, so the calls below pass through that node
    /// to its own leaves.
    /// </summary>
    public ReceiveDataPlantProperty Element0 = new ReceiveDataPlantProperty();
    public ReceiveDataPlantProperty Element1 = new ReceiveDataPlantProperty();
    public ReceiveDataPlantProperty Element2 = new ReceiveDataPlantProperty();
    public ReceiveDataPlantProperty Element3 = new ReceiveDataPlantProperty();
    public ReceiveDataPlantPropertyList()
    {
    }
    /// <summary>
    /// 4 elements × 2 leaf values each = 8.
    /// </summary>
    public static readonly int SIZE = 8;
    /// <summary>
    /// Starts Element0 to Element3 in field order with a shared stream and entity. Each Parent is
    /// set after that element's Start returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
    }
    /// <summary>
    /// This keeps the element order of the single-channel overload.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
        Element3.Start(channelMask, IS, entity); Element3.Parent = this;
    }
    /// <summary>
    /// The four elements end first, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        Element3.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        base.Clear();
    }
    /// <summary>
    /// One mask and property are forwarded to every element. Unlike Start, this sets no Parent.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Uses MAX_UINT16 as the mask and this list as the property.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Converts each element with a PlantProperty cast into a new PlantPropertyList. A null data
    /// throws NullReferenceException.
    /// </summary>
    public static implicit operator PlantPropertyList(ReceiveDataPlantPropertyList data)
    {
        PlantPropertyList ret = new PlantPropertyList();
        ret.Element0 = (PlantProperty)(data.Element0);
        ret.Element1 = (PlantProperty)(data.Element1);
        ret.Element2 = (PlantProperty)(data.Element2);
        ret.Element3 = (PlantProperty)(data.Element3);
        return ret;
    }
}
