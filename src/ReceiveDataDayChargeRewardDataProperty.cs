/// <summary>
/// Holds one received day-charge reward record as a tree of receive-side values: nine scalar fields
/// followed by a fixed 16-slot list of reward nodes. Each lifecycle call passes to every child in
/// declaration order. Start gives all children the same stream and entity, then makes this node
/// their Parent. End and Clear finish with the base call after the children. StartByArray registers
/// the whole subtree through RegisterTo, and the implicit operator turns the filled tree into a
/// DayChargeRewardDataProperty.
/// </summary>
public class ReceiveDataDayChargeRewardDataProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
    public ViReceiveDataString Name = new ViReceiveDataString();
    public ViReceiveDataString Note = new ViReceiveDataString();
    public ViReceiveDataUInt8 State = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 Index = new ViReceiveDataUInt32();
    public ViReceiveDataUInt8 TimeType = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 CalcType = new ViReceiveDataUInt8();
    public ViReceiveDataString StartTime = new ViReceiveDataString();
    public ViReceiveDataString EndTime = new ViReceiveDataString();
    public ReceiveDataDayChargeRewardNodeList DayChargeRewardList = new ReceiveDataDayChargeRewardNodeList();
	
	public ReceiveDataDayChargeRewardDataProperty()
	{
	}
    /// <summary>
    /// SIZE counts the nine scalar fields once each plus the list's 400 (16 nodes of 25), so 9 +
    /// 400 = 409. It hides the base SIZE, so read it through this type's name.
    /// </summary>
    public new  static readonly  int SIZE = 409;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // All ten children take the same IS in declaration order, so inserting or moving a field
        // changes which part of the stream each child sees. Parent is set only after each child's
        // Start returns.
        ID.Start(channel, IS, entity); ID.Parent = this;
        Name.Start(channel, IS, entity); Name.Parent = this;
        Note.Start(channel, IS, entity); Note.Parent = this;
        State.Start(channel, IS, entity); State.Parent = this;
        Index.Start(channel, IS, entity); Index.Parent = this;
        TimeType.Start(channel, IS, entity); TimeType.Parent = this;
        CalcType.Start(channel, IS, entity); CalcType.Parent = this;
        StartTime.Start(channel, IS, entity); StartTime.Parent = this;
        EndTime.Start(channel, IS, entity); EndTime.Parent = this;
        DayChargeRewardList.Start(channel, IS, entity); DayChargeRewardList.Parent = this;
    }
    /// <summary>
    /// Same walk as the byte-channel overload, forwarding a ushort mask instead of a single
    /// channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity); ID.Parent = this;
        Name.Start(channelMask, IS, entity); Name.Parent = this;
        Note.Start(channelMask, IS, entity); Note.Parent = this;
        State.Start(channelMask, IS, entity); State.Parent = this;
        Index.Start(channelMask, IS, entity); Index.Parent = this;
        TimeType.Start(channelMask, IS, entity); TimeType.Parent = this;
        CalcType.Start(channelMask, IS, entity); CalcType.Parent = this;
        StartTime.Start(channelMask, IS, entity); StartTime.Parent = this;
        EndTime.Start(channelMask, IS, entity); EndTime.Parent = this;
        DayChargeRewardList.Start(channelMask, IS, entity); DayChargeRewardList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        ID.End(entity);
        Name.End(entity);
        Note.End(entity);
        State.End(entity);
        Index.End(entity);
        TimeType.End(entity);
        CalcType.End(entity);
        StartTime.End(entity);
        EndTime.End(entity);
        DayChargeRewardList.End(entity);
        // base.End runs only after every child, the nested list included, has ended.
        base.End(entity);
    }
    public override void Clear()
    {
        ID.Clear();
        Name.Clear();
        Note.Clear();
        State.Clear();
        Index.Clear();
        TimeType.Clear();
        CalcType.Clear();
        StartTime.Clear();
        EndTime.Clear();
        DayChargeRewardList.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registers each child with property under channelMask. Unlike End and Clear, it makes no base
    /// call.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);
        Name.RegisterTo(channelMask, property);
        Note.RegisterTo(channelMask, property);
        State.RegisterTo(channelMask, property);
        Index.RegisterTo(channelMask, property);
        TimeType.RegisterTo(channelMask, property);
        CalcType.RegisterTo(channelMask, property);
        StartTime.RegisterTo(channelMask, property);
        EndTime.RegisterTo(channelMask, property);
        DayChargeRewardList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Passes this node as the property, so the whole subtree, list elements included,
        // registers with itself.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    public static implicit operator DayChargeRewardDataProperty(ReceiveDataDayChargeRewardDataProperty data)
	{
        // Builds a fresh object. Each assignment needs a conversion from the receive-side member
        // type to the target member's type; for the list this can be the implicit operator on
        // ReceiveDataDayChargeRewardNodeList.
        return new DayChargeRewardDataProperty
        {
            ID = data.ID
			, Name = data.Name
			, Note = data.Note
			, State = data.State
			, Index = data.Index
			, TimeType = data.TimeType
			, CalcType = data.CalcType
			, StartTime = data.StartTime
			, EndTime = data.EndTime
			, DayChargeRewardList = data.DayChargeRewardList
        };
	}

}
