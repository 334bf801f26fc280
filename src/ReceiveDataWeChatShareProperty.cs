
/// <summary>
/// Wraps one signed 8-bit receive field, AlreadyReceived, in a node that starts, ends, clears and
/// registers it, and converts it to a plain WeChatShareProperty. SIZE is 1 because RegisterTo makes
/// one call.
/// </summary>
public class ReceiveDataWeChatShareProperty : ViReceiveDataNode
{
    public ViReceiveDataInt8 AlreadyReceived = new ViReceiveDataInt8();

    public static readonly int SIZE = 1;

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        AlreadyReceived.Start(channel, IS, entity);
        AlreadyReceived.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        AlreadyReceived.Start(channelMask, IS, entity);
        AlreadyReceived.Parent = this;
    }

    /// <summary>
    /// Ends the field before base.End runs.
    /// </summary>
    public override void End(ViEntity entity)
    {
        AlreadyReceived.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        AlreadyReceived.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        AlreadyReceived.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Converts AlreadyReceived to sbyte, so values from -128 to 127 carry over unchanged.
    /// </summary>
    public static implicit operator WeChatShareProperty(ReceiveDataWeChatShareProperty data)
    {
        WeChatShareProperty result = new WeChatShareProperty();
        result.AlreadyReceived = (sbyte)data.AlreadyReceived;
        return result;
    }

}
