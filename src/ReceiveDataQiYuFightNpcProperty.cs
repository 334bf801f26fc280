/// <summary>
/// Receives five values in a fixed order: an unsigned 32-bit QiYuNpcID, an unsigned 64-bit
/// PlayerID, a PlayerName string, a signed 64-bit NpcCreateTime and a signed 32-bit FightCount.
/// Start passes the same stream and entity to each child in that order and then sets the child's
/// Parent. End and Clear end with the base call, and RegisterTo forwards to each child. The
/// implicit operator converts all five into a QiYuFightNpcProperty.
/// </summary>
public class ReceiveDataQiYuFightNpcProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 QiYuNpcID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataInt64 NpcCreateTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 FightCount = new ViReceiveDataInt32();
	
	public ReceiveDataQiYuFightNpcProperty()
	{
	}
    /// <summary>
    /// SIZE counts one per leaf value, five in all, whatever the width of each value.
    /// </summary>
    public new  static readonly  int SIZE = 5;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // Order matters: PlayerID must follow QiYuNpcID and precede PlayerName, because every
        // child takes the same IS one after another.
        QiYuNpcID.Start(channel, IS, entity); QiYuNpcID.Parent = this;
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        // The string sits between numeric values, so anything moved before or after it changes
        // what each later field receives.
        PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        NpcCreateTime.Start(channel, IS, entity); NpcCreateTime.Parent = this;
        FightCount.Start(channel, IS, entity); FightCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        QiYuNpcID.Start(channelMask, IS, entity); QiYuNpcID.Parent = this;
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        NpcCreateTime.Start(channelMask, IS, entity); NpcCreateTime.Parent = this;
        FightCount.Start(channelMask, IS, entity); FightCount.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        QiYuNpcID.End(entity);
        PlayerID.End(entity);
        PlayerName.End(entity);
        NpcCreateTime.End(entity);
        FightCount.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        QiYuNpcID.Clear();
        PlayerID.Clear();
        PlayerName.Clear();
        NpcCreateTime.Clear();
        FightCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        QiYuNpcID.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        NpcCreateTime.RegisterTo(channelMask, property);
        FightCount.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Each member assignment depends on a conversion from the receive-side type, string and
    /// numeric alike, to the target member's type.
    /// </summary>
    public static implicit operator QiYuFightNpcProperty(ReceiveDataQiYuFightNpcProperty data)
	{
        return new QiYuFightNpcProperty
        {
            QiYuNpcID = data.QiYuNpcID
			, PlayerID = data.PlayerID
			, PlayerName = data.PlayerName
			, NpcCreateTime = data.NpcCreateTime
			, FightCount = data.FightCount
        };
	}

}
