/// <summary>
/// Receives a stronghold's robbed state: its stronghold ID, the robbed start and end times, a team
/// power value and a nested list of defence entries. Both Start overloads start the five children
/// in declaration order and set this node as each child's Parent. End and Clear run the children
/// first and the base class last, while RegisterTo and StartByArray register each child on a
/// property. The implicit conversion builds an OfflineStrongRobedProperty from the children.
/// </summary>
public class ReceiveDataOfflineStrongRobedProperty : ViReceiveDataNode
{
    /// <summary>
    /// A static value that no method in this class reads.
    /// </summary>
    static public readonly int SIZE = 22;
    public ViReceiveDataUInt32 StrongholdID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 RobedStartTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64 RobedEndTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 FightTeamPower = new ViReceiveDataUInt32();
    /// <summary>
    /// Unlike the four scalar fields, DefenseList is a nested receive node, yet it goes through
    /// Start, End, Clear and RegisterTo in the same way, always as the last child.
    /// </summary>
    public ReceiveDataArenaDefencePropertyList DefenseList = new ReceiveDataArenaDefencePropertyList();
    

    public ReceiveDataOfflineStrongRobedProperty()
    {
    }

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        StrongholdID.Start(channel, IS, entity); StrongholdID.Parent = this;
        RobedStartTime.Start(channel, IS, entity); RobedStartTime.Parent = this;
        RobedEndTime.Start(channel, IS, entity); RobedEndTime.Parent = this;
        FightTeamPower.Start(channel, IS, entity); FightTeamPower.Parent = this;
        // Same stream and entity as the scalars, so DefenseList is handed the stream only after
        // all four scalar children.
        DefenseList.Start(channel, IS, entity); DefenseList.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        StrongholdID.Start(channelMask, IS, entity); StrongholdID.Parent = this;
        RobedStartTime.Start(channelMask, IS, entity); RobedStartTime.Parent = this;
        RobedEndTime.Start(channelMask, IS, entity); RobedEndTime.Parent = this;
        FightTeamPower.Start(channelMask, IS, entity); FightTeamPower.Parent = this;
        DefenseList.Start(channelMask, IS, entity); DefenseList.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        StrongholdID.End(entity);
        RobedStartTime.End(entity);
        RobedEndTime.End(entity);
        FightTeamPower.End(entity);
        DefenseList.End(entity);
        // The base node is ended only after the nested list and the scalars.
        base.End(entity);
    }

    public override void Clear()
    {
        StrongholdID.Clear();
        RobedStartTime.Clear();
        RobedEndTime.Clear();
        FightTeamPower.Clear();
        DefenseList.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        StrongholdID.RegisterTo(channelMask, property);
        RobedStartTime.RegisterTo(channelMask, property);
        RobedEndTime.RegisterTo(channelMask, property);
        FightTeamPower.RegisterTo(channelMask, property);
        DefenseList.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        // Registers the five children on this node, which acts as the ViReceiveProperty, under the
        // mask ViConstValueDefine.MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator OfflineStrongRobedProperty(ReceiveDataOfflineStrongRobedProperty data)
    {
        // Throws NullReferenceException when data is null. DefenseList relies on a conversion from
        // ReceiveDataArenaDefencePropertyList to the target's member type.
        return new OfflineStrongRobedProperty
        {
            StrongholdID = data.StrongholdID,
            RobedStartTime = data.RobedStartTime,
            RobedEndTime = data.RobedEndTime,
            FightTeamPower = data.FightTeamPower,
            DefenseList = data.DefenseList,
        };
    }
}
