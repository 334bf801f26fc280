/*
 * Represents a quest record as a node of four receive-data children: a template, a one-byte state
 * and two 32-bit values. The channel and channel-mask Start overloads feed the same stream and
 * entity to each child in declaration order and then set its Parent. End, Clear and RegisterTo
 * follow that order, and the implicit operator turns the node into a QuestProperty.
 */
using ReceiveDataTableStruct = ReceiveDataQuestProperty;
using ViewReceiveDataTableStruct = QuestProperty;
using ArrayReceiveDataTableStruct = ArrayQuestProperty;
public class ReceiveDataQuestProperty : ViReceiveDataNode
{
    
    public ViReceiveDataUInt32 Template = new ViReceiveDataUInt32();
    public ViReceiveDataUInt8 State = new ViReceiveDataUInt8();
    public ViReceiveDataInt32 Value = new ViReceiveDataInt32();
    public ViReceiveDataInt32 ValueSup = new ViReceiveDataInt32();
    
    /// <summary>
    /// SIZE matches the four children declared above.
    /// </summary>
    public static readonly int SIZE = 4;
    public override void Start(byte channel, ViIStream IS,ViEntity entity) {
        Template.Start(channel, IS, entity); Template.Parent = this;
        State.Start(channel, IS, entity); State.Parent = this;
        Value.Start(channel, IS, entity); Value.Parent = this;
        ValueSup.Start(channel, IS, entity); ValueSup.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS,ViEntity entity) {
        Template.Start(channelMask, IS, entity); Template.Parent = this;
        State.Start(channelMask, IS, entity); State.Parent = this;
        Value.Start(channelMask, IS, entity); Value.Parent = this;
        ValueSup.Start(channelMask, IS, entity); ValueSup.Parent = this;
    }
    public override void End(ViEntity entity) {
        Template.End(entity);
        State.End(entity);
        Value.End(entity);
        ValueSup.End(entity);
        base.End(entity);
    }
    public override void Clear() {
        Template.Clear();
        State.Clear();
        Value.Clear();
        ValueSup.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registers each child under the given mask on the supplied property; StartByArray calls this
    /// with MAX_UINT16 and the node itself.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
        Template.RegisterTo(channelMask, property);
        State.RegisterTo(channelMask, property);
        Value.RegisterTo(channelMask, property);
        ValueSup.RegisterTo(channelMask, property);
    }
    public override void StartByArray() {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// State goes through a byte cast and the two values through int casts, matching their receive
    /// types, so each view field has the same width as its source.
    /// </summary>
    public static implicit operator ViewReceiveDataTableStruct(ReceiveDataTableStruct data) {
        return new ViewReceiveDataTableStruct() {
            Template = (uint)data.Template,
            State = (byte)data.State,
            Value = (int)data.Value,
            ValueSup = (int)data.ValueSup
            };
    }
}
