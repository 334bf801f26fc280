/// <summary>
/// Receive node for Int8Property: one signed byte.
/// </summary>
public class ReceiveDataInt8Property : ViReceiveDataNode
{
    /// <summary>
    /// The single ViReceiveDataInt8 leaf that every method below forwards to.
    /// </summary>
    public ViReceiveDataInt8 Value = new ViReceiveDataInt8();
    public ReceiveDataInt8Property()
    {
    }
    /// <summary>
    /// One leaf value, matching the single Value field.
    /// </summary>
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // Parent is set only after Value.Start returns.
        Value.Start(channel, IS, entity); Value.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Value.Start(channelMask, IS, entity); Value.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        Value.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Value.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Value.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator Int8Property(ReceiveDataInt8Property data)
    {
        Int8Property ret = new Int8Property();
        // The cast to System.SByte yields a value in the signed range -128 to 127. A null data
        // throws NullReferenceException here.
        ret.Value = (System.SByte)data.Value;
        return ret;
    }
}
