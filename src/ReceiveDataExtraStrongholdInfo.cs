/// <summary>
/// Receives a player's ID, name, show template, level, resource ID and an extra-reward start and
/// end time as seven child receivers, and turns them into an ExtraStrongholdInfo. Every lifecycle
/// method walks the seven children in the same declaration order. Either Start overload hands each
/// child the stream and entity and then makes this node its Parent. End and Clear finish the
/// children before the base class. RegisterTo adds each child to a given property, and StartByArray
/// registers them on this node itself.
/// </summary>
public class ReceiveDataExtraStrongholdInfo : ViReceiveDataNode
{
    /// <summary>
    /// Equals the number of child receivers declared below (seven); no method in this class reads
    /// it.
    /// </summary>
    static public readonly int SIZE = 7;
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt32 ShowTemplateID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
    public ViReceiveDataUInt32 StrongResourceID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 ExtraRewardStartTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64 ExtraRewardEndTime = new ViReceiveDataUInt64();
    

    /// <summary>
    /// Adds nothing: each of the seven children is already created by its field initializer before
    /// this body runs.
    /// </summary>
    public ReceiveDataExtraStrongholdInfo()
    {
    }

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // Each child's Parent is set only after its own Start returns, so inside a child's Start
        // the Parent still holds its earlier value. All children get the same stream in
        // declaration order, so moving a line changes which child is handed the stream first.
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        ShowTemplateID.Start(channel, IS, entity); ShowTemplateID.Parent = this;
        PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        StrongResourceID.Start(channel, IS, entity); StrongResourceID.Parent = this;
        ExtraRewardStartTime.Start(channel, IS, entity); ExtraRewardStartTime.Parent = this;
        ExtraRewardEndTime.Start(channel, IS, entity); ExtraRewardEndTime.Parent = this;
    }

    /// <summary>
    /// Repeats the byte-channel overload with a channel mask, in the same order; a field added to
    /// the class has to be added here, in the other Start, End, Clear, RegisterTo and the
    /// conversion, or that step skips it.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        ShowTemplateID.Start(channelMask, IS, entity); ShowTemplateID.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        StrongResourceID.Start(channelMask, IS, entity); StrongResourceID.Parent = this;
        ExtraRewardStartTime.Start(channelMask, IS, entity); ExtraRewardStartTime.Parent = this;
        ExtraRewardEndTime.Start(channelMask, IS, entity); ExtraRewardEndTime.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerName.End(entity);
        ShowTemplateID.End(entity);
        PlayerLevel.End(entity);
        StrongResourceID.End(entity);
        ExtraRewardStartTime.End(entity);
        ExtraRewardEndTime.End(entity);
        // The base node is ended only after every child has been ended.
        base.End(entity);
    }

    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        ShowTemplateID.Clear();
        PlayerLevel.Clear();
        StrongResourceID.Clear();
        ExtraRewardStartTime.Clear();
        ExtraRewardEndTime.Clear();
        // As in End, the children are reset first and the base node last.
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        ShowTemplateID.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        StrongResourceID.RegisterTo(channelMask, property);
        ExtraRewardStartTime.RegisterTo(channelMask, property);
        ExtraRewardEndTime.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        // Passes this node as the ViReceiveProperty, so the children are registered on the node
        // that owns them, under the mask ViConstValueDefine.MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator ExtraStrongholdInfo(ReceiveDataExtraStrongholdInfo data)
    {
        // A null data throws NullReferenceException at the first field access; each assignment
        // depends on a conversion from the receiver type to the matching ExtraStrongholdInfo
        // member.
        return new ExtraStrongholdInfo
        {
            PlayerID = data.PlayerID,
            PlayerName = data.PlayerName,
            ShowTemplateID = data.ShowTemplateID,
            PlayerLevel = data.PlayerLevel,
            StrongResourceID = data.StrongResourceID,
            ExtraRewardStartTime = data.ExtraRewardStartTime,
            ExtraRewardEndTime = data.ExtraRewardEndTime,
        };
    }
}
