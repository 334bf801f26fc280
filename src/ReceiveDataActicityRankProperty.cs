
/// <summary>
/// Mirrors an activity-rank record as four receive fields (an int32 type, two int64 times and a
/// string note) that share one lifecycle under this node. Start passes the same stream and entity
/// to each field and makes this node its parent. End and Clear walk the fields in the same order
/// before deferring to the base, and RegisterTo hands every field to a property under a channel
/// mask. The implicit conversion copies the current values into a plain ActicityRankProperty.
/// </summary>
public class ReceiveDataActicityRankProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ActivityRankType = new ViReceiveDataInt32();
    public ViReceiveDataInt64 StartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 EndTime = new ViReceiveDataInt64();
    public ViReceiveDataString ActivityNote = new ViReceiveDataString();

    /// <summary>
    /// SIZE equals the number of values this node registers: the four fields here, one RegisterTo
    /// call each.
    /// </summary>
    public static readonly int SIZE = 4;

    /// <summary>
    /// Each field is started before its Parent is set, so the first time a field's Start runs, its
    /// Parent is not yet this node.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ActivityRankType.Start(channel, IS, entity);
        ActivityRankType.Parent = this;
        StartTime.Start(channel, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channel, IS, entity);
        EndTime.Parent = this;
        ActivityNote.Start(channel, IS, entity);
        ActivityNote.Parent = this;
    }

    /// <summary>
    /// Same as the byte overload except that a ushort channel mask is forwarded; keep both
    /// overloads in the same field order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ActivityRankType.Start(channelMask, IS, entity);
        ActivityRankType.Parent = this;
        StartTime.Start(channelMask, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channelMask, IS, entity);
        EndTime.Parent = this;
        ActivityNote.Start(channelMask, IS, entity);
        ActivityNote.Parent = this;
    }

    /// <summary>
    /// Every child is ended before base.End runs.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ActivityRankType.End(entity);
        StartTime.End(entity);
        EndTime.End(entity);
        ActivityNote.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        ActivityRankType.Clear();
        StartTime.Clear();
        EndTime.Clear();
        ActivityNote.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ActivityRankType.RegisterTo(channelMask, property);
        StartTime.RegisterTo(channelMask, property);
        EndTime.RegisterTo(channelMask, property);
        ActivityNote.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers every field with this node itself as the receiving property and the MAX_UINT16
    /// mask constant, instead of a mask and property chosen by the caller.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Builds a new ActicityRankProperty on every conversion and copies each value through the
    /// field's explicit cast, so later updates to this node do not change an earlier result.
    /// </summary>
    public static implicit operator ActicityRankProperty(ReceiveDataActicityRankProperty data)
    {
        ActicityRankProperty result = new ActicityRankProperty();
        result.ActivityRankType = (int)data.ActivityRankType;
        result.StartTime = (long)data.StartTime;
        result.EndTime = (long)data.EndTime;
        result.ActivityNote = (string)data.ActivityNote;
        return result;
    }

}
