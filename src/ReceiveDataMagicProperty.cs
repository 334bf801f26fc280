/*
 * Receives a magic record made of a UInt32 MagicID and two Int32 values, MagicUpgrade and
 * MagicStar, as three child nodes of this one. Either Start overload feeds the children the same
 * stream and entity, and End and Clear forward to them before the base call. StartByArray only
 * registers the children with this node. The implicit operator builds a new MagicProperty from the
 * three values, and ReceiveDataServantInPlayerProperty relies on it for its own MagicProperty
 * child.
 */
using System;

public class ReceiveDataMagicProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 MagicID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 MagicUpgrade = new ViReceiveDataInt32();
    public ViReceiveDataInt32 MagicStar = new ViReceiveDataInt32();

    public static readonly int SIZE = 3;
    /// <summary>
    /// Children start in declaration order: MagicID, then MagicUpgrade, then MagicStar. End, Clear,
    /// RegisterTo and the conversion use the same order. Each child's Parent is assigned after its
    /// Start call, not before it.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        MagicID.Start(channel, IS, entity);
        MagicID.Parent = this;
        MagicUpgrade.Start(channel, IS, entity);
        MagicUpgrade.Parent = this;
        MagicStar.Start(channel, IS, entity);
        MagicStar.Parent = this;
    }
    public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
    {
        MagicID.Start(channelMask, IS, entity);
        MagicID.Parent = this;
        MagicUpgrade.Start(channelMask, IS, entity);
        MagicUpgrade.Parent = this;
        MagicStar.Start(channelMask, IS, entity);
        MagicStar.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        MagicID.End(entity);
        MagicUpgrade.End(entity);
        MagicStar.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        MagicID.Clear();
        MagicUpgrade.Clear();
        MagicStar.Clear();
        base.Clear();
    }
    public void RegisterTo(UInt16 channelMask, ViReceiveProperty property)
    {
        MagicID.RegisterTo(channelMask, property);
        MagicUpgrade.RegisterTo(channelMask, property);
        MagicStar.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    public static implicit operator MagicProperty(ReceiveDataMagicProperty data)
    {
        return new MagicProperty
        {
            MagicID = data.MagicID,
            MagicUpgrade = data.MagicUpgrade,
            MagicStar = data.MagicStar,
        };
    }
}
