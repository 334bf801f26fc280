/*
 * Wraps one UInt32 receive node so a single value can be started, ended, cleared and registered
 * like the list nodes. It converts to a UInt32Property carrying that value. EquipFateList and
 * HeroFateList hold UInt32Property elements, and BattleSpaceResult holds a List of them.
 */
using System;

/// <summary>
/// Receive node for a single UInt32 value.
/// </summary>
public class ReceiveDataUInt32Property : ViReceiveDataNode
{
    public ViReceiveDataUInt32 Value = new ViReceiveDataUInt32();
    public ReceiveDataUInt32Property()
    {
    }
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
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

    /// <summary>
    /// A null data throws NullReferenceException. The value is read once through the UInt32
    /// conversion.
    /// </summary>
    public static implicit operator UInt32Property(ReceiveDataUInt32Property data)
    {
        UInt32Property ret = new UInt32Property();
        ret.Value = (UInt32)(data.Value);
        return ret;
    }
}
