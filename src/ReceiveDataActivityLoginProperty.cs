
/// <summary>
/// Wraps a single unsigned 8-bit receive field, ReceiveState, in a node that starts, ends, clears
/// and registers it and converts it to a plain ActivityLoginProperty. Because there is only one
/// field, SIZE is 1 and every method forwards to that field.
/// </summary>
public class ReceiveDataActivityLoginProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt8 ReceiveState = new ViReceiveDataUInt8();

    public static readonly int SIZE = 1;

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ReceiveState.Start(channel, IS, entity);
        ReceiveState.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ReceiveState.Start(channelMask, IS, entity);
        ReceiveState.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        ReceiveState.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        ReceiveState.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ReceiveState.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// The uint8 field is cast to byte, so the plain object keeps the unsigned range 0 to 255.
    /// </summary>
    public static implicit operator ActivityLoginProperty(ReceiveDataActivityLoginProperty data)
    {
        ActivityLoginProperty result = new ActivityLoginProperty();
        result.ReceiveState = (byte)data.ReceiveState;
        return result;
    }

}
