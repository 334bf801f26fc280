//等级排行榜
public class ReceiveDataLevelRankProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();//玩家ID
    public ViReceiveDataString PlayerName = new ViReceiveDataString();//玩家名字
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();//玩家等级
    public ViReceiveDataUInt32 ServantID = new ViReceiveDataUInt32();//主角模板ID
    public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();//达到这个排名的时间

    public static readonly int SIZE = 5;
    /// <summary>
    /// Starts the five children on the shared IS in field order, with the string PlayerName second,
    /// and sets Parent after each Start. The sequence must match the ushort overload and the order
    /// of the values in the stream.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        this.ServantID.Start(channel, IS, entity); ServantID.Parent = this;
        this.ReachTime.Start(channel, IS, entity); ReachTime.Parent = this;

    }
    /// <summary>
    /// Same five children in the same order as the byte overload, with a ushort mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        this.ServantID.Start(channelMask, IS, entity); ServantID.Parent = this;
        this.ReachTime.Start(channelMask, IS, entity); ReachTime.Parent = this;
    }
    /// <summary>
    /// Ends each of the five children, then calls base.End last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        this.PlayerID.End(entity);
        this.PlayerName.End(entity);
        this.PlayerLevel.End(entity);
        this.ServantID.End(entity);
        this.ReachTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets all five children before base.Clear; a field added later must be added here too.
    /// </summary>
    public override void Clear()
    {
        this.PlayerID.Clear();
        this.PlayerName.Clear();
        this.PlayerLevel.Clear();
        this.ServantID.Clear();
        this.ReachTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Gives every child the same mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        this.PlayerID.RegisterTo(channelMask, property);
        this.PlayerName.RegisterTo(channelMask, property);
        this.PlayerLevel.RegisterTo(channelMask, property);
        this.ServantID.RegisterTo(channelMask, property);
        this.ReachTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers the children with this node as the property under the
    /// ViConstValueDefine.MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Assigns the five values to a new LevelRankProperty through each wrapper's conversion to the
    /// matching field type. A null data throws NullReferenceException at data.PlayerID.
    /// </summary>
    public static implicit operator LevelRankProperty(ReceiveDataLevelRankProperty data)
    {
        LevelRankProperty result = new LevelRankProperty();
        result.PlayerID = data.PlayerID;
        result.PlayerName = data.PlayerName;
        result.PlayerLevel = data.PlayerLevel;
        result.ServantID = data.ServantID;
        result.ReachTime = data.ReachTime;
        return result;
    }
}
