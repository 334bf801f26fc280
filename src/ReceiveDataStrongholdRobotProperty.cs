/// <summary>
/// Receives three unsigned 32-bit values, an ID, a robot ID and a stronghold index, and converts
/// them into a StrongholdRobotProperty. Every lifecycle method walks the three children in
/// declaration order, and Start sets this node as each child's Parent after that child starts. End
/// and Clear run the base class last.
/// </summary>
public class ReceiveDataStrongholdRobotProperty : ViReceiveDataNode
{
    /// <summary>
    /// Equals the three child receivers declared below; no method in this class reads it.
    /// </summary>
    static public readonly int SIZE = 3;
    public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 RobotID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 StrongholdIndex = new ViReceiveDataUInt32();
    

    public ReceiveDataStrongholdRobotProperty()
    {
    }

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ID.Start(channel, IS, entity); ID.Parent = this;
        RobotID.Start(channel, IS, entity); RobotID.Parent = this;
        // StrongholdIndex is handed the stream last, after ID and RobotID.
        StrongholdIndex.Start(channel, IS, entity); StrongholdIndex.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity); ID.Parent = this;
        RobotID.Start(channelMask, IS, entity); RobotID.Parent = this;
        StrongholdIndex.Start(channelMask, IS, entity); StrongholdIndex.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        ID.End(entity);
        RobotID.End(entity);
        StrongholdIndex.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        ID.Clear();
        RobotID.Clear();
        StrongholdIndex.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);
        RobotID.RegisterTo(channelMask, property);
        StrongholdIndex.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        // Registers the three children on this node itself under the mask
        // ViConstValueDefine.MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator StrongholdRobotProperty(ReceiveDataStrongholdRobotProperty data)
    {
        // A null data throws NullReferenceException when ID is read.
        return new StrongholdRobotProperty
        {
            ID = data.ID,
            RobotID = data.RobotID,
            StrongholdIndex = data.StrongholdIndex,
        };
    }
}
