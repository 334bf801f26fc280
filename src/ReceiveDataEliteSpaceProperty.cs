/*
 * Mirrors one elite-space record as a node with three receive-data children: the space ID, today's
 * enter count and today's reset count. Both Start overloads pass the stream and entity to each
 * child in the same fixed order and then link the child back to this node. End, Clear and
 * RegisterTo visit the children in that same order. The implicit operator copies their current
 * values into a plain EliteSpaceProperty.
 */
using ReceiveDataTableStruct = ReceiveDataEliteSpaceProperty;
using ViewReceiveDataTableStruct = EliteSpaceProperty;
using ArrayReceiveDataTableStruct = ArrayEliteSpaceProperty;
public class ReceiveDataEliteSpaceProperty : ViReceiveDataNode
{
    
    public ViReceiveDataUInt32 SpaceID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 TodayEnterCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 TodayResetCount = new ViReceiveDataInt32();
    
    public static readonly int SIZE = 3;
    /// <summary>
    /// Parent is set only after each child's Start returns. All three children share one stream, so
    /// reordering these calls changes which child is started first.
    /// </summary>
    public override void Start(byte channel, ViIStream IS,ViEntity entity) {
        SpaceID.Start(channel, IS, entity); SpaceID.Parent = this;
        TodayEnterCount.Start(channel, IS, entity); TodayEnterCount.Parent = this;
        TodayResetCount.Start(channel, IS, entity); TodayResetCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS,ViEntity entity) {
        SpaceID.Start(channelMask, IS, entity); SpaceID.Parent = this;
        TodayEnterCount.Start(channelMask, IS, entity); TodayEnterCount.Parent = this;
        TodayResetCount.Start(channelMask, IS, entity); TodayResetCount.Parent = this;
    }
    public override void End(ViEntity entity) {
        SpaceID.End(entity);
        TodayEnterCount.End(entity);
        TodayResetCount.End(entity);
        base.End(entity);
    }
    public override void Clear() {
        SpaceID.Clear();
        TodayEnterCount.Clear();
        TodayResetCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
        SpaceID.RegisterTo(channelMask, property);
        TodayEnterCount.RegisterTo(channelMask, property);
        TodayResetCount.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Used when this node is an array element: it registers every child under mask MAX_UINT16,
    /// with this node as the receiving property.
    /// </summary>
    public override void StartByArray() {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    public static implicit operator ViewReceiveDataTableStruct(ReceiveDataTableStruct data) {
        return new ViewReceiveDataTableStruct() {
            SpaceID = (uint)data.SpaceID,
            TodayEnterCount = (int)data.TodayEnterCount,
            TodayResetCount = (int)data.TodayResetCount
            };
    }
}
