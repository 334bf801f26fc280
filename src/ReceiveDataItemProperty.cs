/*
 * Holds one item record as a node with three receive-data children: a 64-bit ID, a template ID and
 * a stack count. Both Start overloads start the children in declaration order before linking them
 * to this node. End and Clear release the children before the base node, and the implicit operator
 * snapshots the values into a new ItemProperty.
 */
using ReceiveDataTableStruct = ReceiveDataItemProperty;
using ViewReceiveDataTableStruct = ItemProperty;
using ArrayReceiveDataTableStruct = ArrayItemProperty;
public class ReceiveDataItemProperty : ViReceiveDataNode
{
    
    public ViReceiveDataUInt64 ID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 StackCount = new ViReceiveDataInt32();
    
    public static readonly int SIZE = 3;
    public override void Start(byte channel, ViIStream IS,ViEntity entity) {
        ID.Start(channel, IS, entity); ID.Parent = this;
        TemplateID.Start(channel, IS, entity); TemplateID.Parent = this;
        StackCount.Start(channel, IS, entity); StackCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS,ViEntity entity) {
        ID.Start(channelMask, IS, entity); ID.Parent = this;
        TemplateID.Start(channelMask, IS, entity); TemplateID.Parent = this;
        StackCount.Start(channelMask, IS, entity); StackCount.Parent = this;
    }
    /// <summary>
    /// Children are ended before base.End, so the node's own teardown runs last; Clear follows the
    /// same order.
    /// </summary>
    public override void End(ViEntity entity) {
        ID.End(entity);
        TemplateID.End(entity);
        StackCount.End(entity);
        base.End(entity);
    }
    public override void Clear() {
        ID.Clear();
        TemplateID.Clear();
        StackCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
        ID.RegisterTo(channelMask, property);
        TemplateID.RegisterTo(channelMask, property);
        StackCount.RegisterTo(channelMask, property);
    }
    public override void StartByArray() {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Each cast reads the child's value at the moment of conversion. The returned ItemProperty is
    /// a separate object, so later changes to the children do not show in it.
    /// </summary>
    public static implicit operator ViewReceiveDataTableStruct(ReceiveDataTableStruct data) {
        return new ViewReceiveDataTableStruct() {
            ID = (ulong)data.ID,
            TemplateID = (uint)data.TemplateID,
            StackCount = (int)data.StackCount
            };
    }
}
