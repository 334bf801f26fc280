/*
 * Wraps a single unsigned 16-bit Level in a receive-data node, forwarding Start, End, Clear and
 * RegisterTo to that one child and converting implicitly into a SpellProperty.
 */
using ReceiveDataTableStruct = ReceiveDataSpellProperty;
using ViewReceiveDataTableStruct = SpellProperty;
using ArrayReceiveDataTableStruct = ArraySpellProperty;
public class ReceiveDataSpellProperty : ViReceiveDataNode
{
    
    public ViReceiveDataUInt16 Level = new ViReceiveDataUInt16();
    
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS,ViEntity entity) {
        Level.Start(channel, IS, entity); Level.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS,ViEntity entity) {
        Level.Start(channelMask, IS, entity); Level.Parent = this;
    }
    public override void End(ViEntity entity) {
        Level.End(entity);
        base.End(entity);
    }
    public override void Clear() {
        Level.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
        Level.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Called for array elements; registers Level under mask MAX_UINT16 with this node as the
    /// property, so one registration covers the node's only field.
    /// </summary>
    public override void StartByArray() {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    public static implicit operator ViewReceiveDataTableStruct(ReceiveDataTableStruct data) {
        return new ViewReceiveDataTableStruct() {
            Level = (ushort)data.Level
            };
    }
}
