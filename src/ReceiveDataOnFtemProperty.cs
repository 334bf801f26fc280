/*
 * Receives an Ftem property as an Int32 PropertyID and Int32 PropertyValue pair held in two child
 * nodes. Both Start overloads start the ID child first and then the value child, linking each to
 * this node as Parent. End and Clear forward to both children before the base call, StartByArray
 * only registers them, and the implicit operator copies both into a new OnFtemProperty.
 */
using System;

public class ReceiveDataOnFtemProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 PropertyID = new ViReceiveDataInt32();
    public ViReceiveDataInt32 PropertyValue = new ViReceiveDataInt32();

    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PropertyID.Start(channel, IS, entity);
        PropertyID.Parent = this;
        PropertyValue.Start(channel, IS, entity);
        PropertyValue.Parent = this;
    }
    public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
    {
        PropertyID.Start(channelMask, IS, entity);
        PropertyID.Parent = this;
        PropertyValue.Start(channelMask, IS, entity);
        PropertyValue.Parent = this;
    }
    /// <summary>
    /// Both children end before base.End runs, and the ID child ends before the value child.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PropertyID.End(entity);
        PropertyValue.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        PropertyID.Clear();
        PropertyValue.Clear();
        base.Clear();
    }
    public void RegisterTo(UInt16 channelMask, ViReceiveProperty property)
    {
        PropertyID.RegisterTo(channelMask, property);
        PropertyValue.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    public static implicit operator OnFtemProperty(ReceiveDataOnFtemProperty data)
    {
        return new OnFtemProperty
        {
            PropertyID = data.PropertyID,
            PropertyValue = data.PropertyValue,
        };
    }
}
