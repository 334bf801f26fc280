/// <summary>
/// Fixed list of eight equipment slots held as Element0 to Element7, read in that order.
/// </summary>
public class ReceiveDataServantEquipList : ViReceiveDataNode
{
    /// <summary>
    /// Each slot is a ReceiveDataServantEquip node. It is the largest element type here by SIZE,
    /// ten leaf values per slot.
    /// </summary>
    public ReceiveDataServantEquip Element0 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element1 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element2 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element3 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element4 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element5 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element6 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquip Element7 = new ReceiveDataServantEquip();
    public ReceiveDataServantEquipList()
    {
    }
    /// <summary>
    /// 8 elements × 10 leaf values each = 80.
    /// </summary>
    public static readonly int SIZE = 80;
    /// <summary>
    /// The slots are started one after another in field order with a shared stream and entity. Each
    /// slot takes its own members before the next slot begins, and its Parent is set after its
    /// Start.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
        Element4.Start(channel, IS, entity); Element4.Parent = this;
        Element5.Start(channel, IS, entity); Element5.Parent = this;
        Element6.Start(channel, IS, entity); Element6.Parent = this;
        Element7.Start(channel, IS, entity); Element7.Parent = this;
    }
    /// <summary>
    /// This must walk the same slot order as the single-channel Start.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
        Element3.Start(channelMask, IS, entity); Element3.Parent = this;
        Element4.Start(channelMask, IS, entity); Element4.Parent = this;
        Element5.Start(channelMask, IS, entity); Element5.Parent = this;
        Element6.Start(channelMask, IS, entity); Element6.Parent = this;
        Element7.Start(channelMask, IS, entity); Element7.Parent = this;
    }
    /// <summary>
    /// The eight slots end first, and base.End runs last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        Element3.End(entity);
        Element4.End(entity);
        Element5.End(entity);
        Element6.End(entity);
        Element7.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// The slots are cleared in place, without being replaced, and then the base node is cleared.
    /// </summary>
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        Element4.Clear();
        Element5.Clear();
        Element6.Clear();
        Element7.Clear();
        base.Clear();
    }
    /// <summary>
    /// Forwards the same mask and property to all eight slots unchanged. Parent is left as it was.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
        Element4.RegisterTo(channelMask, property);
        Element5.RegisterTo(channelMask, property);
        Element6.RegisterTo(channelMask, property);
        Element7.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Uses MAX_UINT16 as the mask and this list as the property. It does not start the slots.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Builds a new ServantEquipList by casting each slot through its ServantEquip conversion. A
    /// null data throws NullReferenceException at the first field access.
    /// </summary>
    public static implicit operator ServantEquipList(ReceiveDataServantEquipList data)
    {
        ServantEquipList ret = new ServantEquipList();
        ret.Element0 = (ServantEquip)(data.Element0);
        ret.Element1 = (ServantEquip)(data.Element1);
        ret.Element2 = (ServantEquip)(data.Element2);
        ret.Element3 = (ServantEquip)(data.Element3);
        ret.Element4 = (ServantEquip)(data.Element4);
        ret.Element5 = (ServantEquip)(data.Element5);
        ret.Element6 = (ServantEquip)(data.Element6);
        ret.Element7 = (ServantEquip)(data.Element7);
        return ret;
    }
}
