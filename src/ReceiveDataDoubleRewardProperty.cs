
/// <summary>
/// Carries a double-reward entry as five receive fields: an int32 type, a title and a note string,
/// and an int64 start and end time. Both Start overloads start each field with the caller's stream
/// and entity and attach it to this node. End, Clear and RegisterTo visit the same five fields in
/// the same order, and End and Clear then call the base. The implicit operator turns the node into
/// a plain DoubleRewardProperty holding the current values.
/// </summary>
public class ReceiveDataDoubleRewardProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 DoubleType = new ViReceiveDataInt32();
    public ViReceiveDataString DoubleTitle = new ViReceiveDataString();
    public ViReceiveDataString DoubleNote = new ViReceiveDataString();
    public ViReceiveDataInt64 StartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 EndTime = new ViReceiveDataInt64();

    /// <summary>
    /// Matches the five RegisterTo calls below, one for each field.
    /// </summary>
    public static readonly int SIZE = 5;

    /// <summary>
    /// Starts DoubleType, then both strings, then both times, and sets Parent right after each
    /// field's own Start.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        DoubleType.Start(channel, IS, entity);
        DoubleType.Parent = this;
        DoubleTitle.Start(channel, IS, entity);
        DoubleTitle.Parent = this;
        DoubleNote.Start(channel, IS, entity);
        DoubleNote.Parent = this;
        StartTime.Start(channel, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channel, IS, entity);
        EndTime.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        DoubleType.Start(channelMask, IS, entity);
        DoubleType.Parent = this;
        DoubleTitle.Start(channelMask, IS, entity);
        DoubleTitle.Parent = this;
        DoubleNote.Start(channelMask, IS, entity);
        DoubleNote.Parent = this;
        StartTime.Start(channelMask, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channelMask, IS, entity);
        EndTime.Parent = this;
    }

    /// <summary>
    /// Ends all five fields first; base.End comes last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        DoubleType.End(entity);
        DoubleTitle.End(entity);
        DoubleNote.End(entity);
        StartTime.End(entity);
        EndTime.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        DoubleType.Clear();
        DoubleTitle.Clear();
        DoubleNote.Clear();
        StartTime.Clear();
        EndTime.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        DoubleType.RegisterTo(channelMask, property);
        DoubleTitle.RegisterTo(channelMask, property);
        DoubleNote.RegisterTo(channelMask, property);
        StartTime.RegisterTo(channelMask, property);
        EndTime.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// This node is itself used as the property argument, so every field is registered back to this
    /// node under the MAX_UINT16 mask constant.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Casts each field to int, string or long and stores it in a new DoubleRewardProperty.
    /// StartTime and EndTime stay signed 64-bit values.
    /// </summary>
    public static implicit operator DoubleRewardProperty(ReceiveDataDoubleRewardProperty data)
    {
        DoubleRewardProperty result = new DoubleRewardProperty();
        result.DoubleType = (int)data.DoubleType;
        result.DoubleTitle = (string)data.DoubleTitle;
        result.DoubleNote = (string)data.DoubleNote;
        result.StartTime = (long)data.StartTime;
        result.EndTime = (long)data.EndTime;
        return result;
    }

}
