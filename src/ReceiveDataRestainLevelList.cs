/// <summary>
/// Fixed list of three one-byte levels held as Element0 to Element2, read in that order.
/// </summary>
public class ReceiveDataRestainLevelList : ViReceiveDataNode
{
    /// <summary>
    /// These are three ViReceiveDataUInt8 leaves with no nested nodes.
    /// </summary>
    public ViReceiveDataUInt8 Element0 = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 Element1 = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 Element2 = new ViReceiveDataUInt8();
    public ReceiveDataRestainLevelList()
    {
    }
    /// <summary>
    /// Counts leaf values: three, one per element. It must be updated together with the fields.
    /// </summary>
    public static readonly int SIZE = 3;
    /// <summary>
    /// Each leaf takes the stream in field order, and its Parent is set after its Start.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
    }
    /// <summary>
    /// The three leaves end before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        base.Clear();
    }
    /// <summary>
    /// The same mask and property go to each leaf, and no Parent is set.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Each (byte) cast goes through the leaf's conversion, so every level lies between 0 and 255.
    /// A null data throws NullReferenceException.
    /// </summary>
    public static implicit operator RestainLevelList(ReceiveDataRestainLevelList data)
    {
        RestainLevelList ret = new RestainLevelList();
        ret.Element0 = (byte)(data.Element0);
        ret.Element1 = (byte)(data.Element1);
        ret.Element2 = (byte)(data.Element2);
        return ret;
    }
}
