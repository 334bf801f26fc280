
/// <summary>
/// Represents escort state as ten receive fields: int32 route, step, time and counter values, two
/// int64 times, an unsigned task ID, a signed fight power and a Vector3 position. Both Start
/// overloads start the ten fields with the caller's stream and entity in declaration order and link
/// each to this node. End, Clear and RegisterTo follow the same order, and End and Clear then call
/// the base. The implicit operator copies the ten values into an MspaceEscortProperty, which
/// includes converting the position to ViVector3.
/// </summary>
public class ReceiveDataMspaceEscortProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 AIRoute = new ViReceiveDataInt32();
    public ViReceiveDataInt32 AIStep = new ViReceiveDataInt32();
    public ViReceiveDataInt32 AITime = new ViReceiveDataInt32();
    public ViReceiveDataInt64 LastUpdateTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 RobbedCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
    public ViReceiveDataUInt32 EscortTaskID = new ViReceiveDataUInt32();
    public ViReceiveDataInt64 EscortStartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 ReduceCount = new ViReceiveDataInt32();
    /// <summary>
    /// The one non-scalar field; it goes through the same Start, End, Clear and RegisterTo calls as
    /// the numeric fields.
    /// </summary>
    public ViReceiveDataVector3 NextPostion = new ViReceiveDataVector3();

    /// <summary>
    /// Ten, because each of the ten fields, including the vector NextPostion, makes exactly one
    /// RegisterTo call.
    /// </summary>
    public static readonly int SIZE = 10;

    /// <summary>
    /// Starts the fields from AIRoute through NextPostion and sets each Parent right after that
    /// field starts.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        AIRoute.Start(channel, IS, entity);
        AIRoute.Parent = this;
        AIStep.Start(channel, IS, entity);
        AIStep.Parent = this;
        AITime.Start(channel, IS, entity);
        AITime.Parent = this;
        LastUpdateTime.Start(channel, IS, entity);
        LastUpdateTime.Parent = this;
        RobbedCount.Start(channel, IS, entity);
        RobbedCount.Parent = this;
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;
        EscortTaskID.Start(channel, IS, entity);
        EscortTaskID.Parent = this;
        EscortStartTime.Start(channel, IS, entity);
        EscortStartTime.Parent = this;
        ReduceCount.Start(channel, IS, entity);
        ReduceCount.Parent = this;
        NextPostion.Start(channel, IS, entity);
        NextPostion.Parent = this;
    }

    /// <summary>
    /// Same ten steps with a ushort channel mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        AIRoute.Start(channelMask, IS, entity);
        AIRoute.Parent = this;
        AIStep.Start(channelMask, IS, entity);
        AIStep.Parent = this;
        AITime.Start(channelMask, IS, entity);
        AITime.Parent = this;
        LastUpdateTime.Start(channelMask, IS, entity);
        LastUpdateTime.Parent = this;
        RobbedCount.Start(channelMask, IS, entity);
        RobbedCount.Parent = this;
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;
        EscortTaskID.Start(channelMask, IS, entity);
        EscortTaskID.Parent = this;
        EscortStartTime.Start(channelMask, IS, entity);
        EscortStartTime.Parent = this;
        ReduceCount.Start(channelMask, IS, entity);
        ReduceCount.Parent = this;
        NextPostion.Start(channelMask, IS, entity);
        NextPostion.Parent = this;
    }

    /// <summary>
    /// Ends all ten fields, then the base class.
    /// </summary>
    public override void End(ViEntity entity)
    {
        AIRoute.End(entity);
        AIStep.End(entity);
        AITime.End(entity);
        LastUpdateTime.End(entity);
        RobbedCount.End(entity);
        FightPower.End(entity);
        EscortTaskID.End(entity);
        EscortStartTime.End(entity);
        ReduceCount.End(entity);
        NextPostion.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears all ten fields, then calls the base Clear.
    /// </summary>
    public override void Clear()
    {
        AIRoute.Clear();
        AIStep.Clear();
        AITime.Clear();
        LastUpdateTime.Clear();
        RobbedCount.Clear();
        FightPower.Clear();
        EscortTaskID.Clear();
        EscortStartTime.Clear();
        ReduceCount.Clear();
        NextPostion.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers the ten fields one after another under a single mask. EscortTaskID is the only
    /// unsigned 32-bit field, and FightPower is a signed int32 here.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        AIRoute.RegisterTo(channelMask, property);
        AIStep.RegisterTo(channelMask, property);
        AITime.RegisterTo(channelMask, property);
        LastUpdateTime.RegisterTo(channelMask, property);
        RobbedCount.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
        EscortTaskID.RegisterTo(channelMask, property);
        EscortStartTime.RegisterTo(channelMask, property);
        ReduceCount.RegisterTo(channelMask, property);
        NextPostion.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Uses this node as the property for all ten registrations, with the MAX_UINT16 mask constant.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Builds a new MspaceEscortProperty and casts each field to its plain type: int for the
    /// counters, long for the two times, uint for EscortTaskID and ViVector3 for NextPostion.
    /// </summary>
    public static implicit operator MspaceEscortProperty(ReceiveDataMspaceEscortProperty data)
    {
        MspaceEscortProperty result = new MspaceEscortProperty();
        result.AIRoute = (int)data.AIRoute;
        result.AIStep = (int)data.AIStep;
        result.AITime = (int)data.AITime;
        result.LastUpdateTime = (long)data.LastUpdateTime;
        result.RobbedCount = (int)data.RobbedCount;
        result.FightPower = (int)data.FightPower;
        result.EscortTaskID = (uint)data.EscortTaskID;
        result.EscortStartTime = (long)data.EscortStartTime;
        result.ReduceCount = (int)data.ReduceCount;
        result.NextPostion = (ViVector3)data.NextPostion;
        return result;
    }

}
