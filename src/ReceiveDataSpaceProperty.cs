/*
 * Represents a space record as a node holding an ID, a star-count byte, a loot-count byte and a
 * nested ReceiveDataLootRecord node. Start, End, Clear and RegisterTo pass through to all four
 * children, including the nested record, so one call on this node reaches the nested record as
 * well. The implicit operator converts the whole tree, nested record included, into a
 * SpaceProperty.
 */
using ReceiveDataTableStruct = ReceiveDataSpaceProperty;
using ViewReceiveDataTableStruct = SpaceProperty;
using ArrayReceiveDataTableStruct = ArraySpaceProperty;
public class ReceiveDataSpaceProperty : ViReceiveDataNode
{
    
    public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt8 Star = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 LootCount = new ViReceiveDataUInt8();
    public ReceiveDataLootRecord LootRecord = new ReceiveDataLootRecord();
    
    public static readonly int SIZE = 13;
    public override void Start(byte channel, ViIStream IS,ViEntity entity) {
        ID.Start(channel, IS, entity); ID.Parent = this;
        Star.Start(channel, IS, entity); Star.Parent = this;
        LootCount.Start(channel, IS, entity); LootCount.Parent = this;
        // The nested record is started last, after the three scalar children, and receives the
        // same stream and entity as they do.
        LootRecord.Start(channel, IS, entity); LootRecord.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS,ViEntity entity) {
        ID.Start(channelMask, IS, entity); ID.Parent = this;
        Star.Start(channelMask, IS, entity); Star.Parent = this;
        LootCount.Start(channelMask, IS, entity); LootCount.Parent = this;
        LootRecord.Start(channelMask, IS, entity); LootRecord.Parent = this;
    }
    public override void End(ViEntity entity) {
        ID.End(entity);
        Star.End(entity);
        LootCount.End(entity);
        LootRecord.End(entity);
        base.End(entity);
    }
    public override void Clear() {
        ID.Clear();
        Star.Clear();
        LootCount.Clear();
        LootRecord.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
        ID.RegisterTo(channelMask, property);
        Star.RegisterTo(channelMask, property);
        LootCount.RegisterTo(channelMask, property);
        LootRecord.RegisterTo(channelMask, property);
    }
    public override void StartByArray() {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// LootRecord is converted with a cast to LootRecord, which relies on a conversion defined by
    /// ReceiveDataLootRecord rather than a primitive cast.
    /// </summary>
    public static implicit operator ViewReceiveDataTableStruct(ReceiveDataTableStruct data) {
        return new ViewReceiveDataTableStruct() {
            ID = (uint)data.ID,
            Star = (byte)data.Star,
            LootCount = (byte)data.LootCount,
            LootRecord = (LootRecord)data.LootRecord
            };
    }
}
