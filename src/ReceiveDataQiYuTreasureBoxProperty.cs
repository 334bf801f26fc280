/// <summary>
/// Receives six values in a fixed order: an unsigned 32-bit QiYuBoxID, an unsigned 64-bit PlayerID,
/// a PlayerName string, a signed 64-bit BoxCreateTime, a signed 32-bit ReceiveCount and an unsigned
/// 8-bit BoxType. Every lifecycle method walks them in that order, and End and Clear finish with
/// the base call. The implicit operator converts all six into a QiYuTreasureBoxProperty.
/// </summary>
public class ReceiveDataQiYuTreasureBoxProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 QiYuBoxID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataInt64 BoxCreateTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 ReceiveCount = new ViReceiveDataInt32();
    public ViReceiveDataUInt8 BoxType = new ViReceiveDataUInt8();
	
	public ReceiveDataQiYuTreasureBoxProperty()
	{
	}
    /// <summary>
    /// SIZE counts one per leaf value, so six fields give 6, even though BoxType is a single byte
    /// and PlayerID is 64 bits.
    /// </summary>
    public new  static readonly  int SIZE = 6;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // All six children take the same IS in declaration order, and each gets its Parent only
        // after its own Start has run.
        QiYuBoxID.Start(channel, IS, entity); QiYuBoxID.Parent = this;
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        BoxCreateTime.Start(channel, IS, entity); BoxCreateTime.Parent = this;
        ReceiveCount.Start(channel, IS, entity); ReceiveCount.Parent = this;
        // BoxType is started last, so a new field appended after it would take its data after
        // BoxType's.
        BoxType.Start(channel, IS, entity); BoxType.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        QiYuBoxID.Start(channelMask, IS, entity); QiYuBoxID.Parent = this;
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        BoxCreateTime.Start(channelMask, IS, entity); BoxCreateTime.Parent = this;
        ReceiveCount.Start(channelMask, IS, entity); ReceiveCount.Parent = this;
        BoxType.Start(channelMask, IS, entity); BoxType.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        QiYuBoxID.End(entity);
        PlayerID.End(entity);
        PlayerName.End(entity);
        BoxCreateTime.End(entity);
        ReceiveCount.End(entity);
        BoxType.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        QiYuBoxID.Clear();
        PlayerID.Clear();
        PlayerName.Clear();
        BoxCreateTime.Clear();
        ReceiveCount.Clear();
        BoxType.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        QiYuBoxID.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        BoxCreateTime.RegisterTo(channelMask, property);
        ReceiveCount.RegisterTo(channelMask, property);
        BoxType.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Passes this node as the property, so all six children register with it under the
        // MAX_UINT16 mask.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    public static implicit operator QiYuTreasureBoxProperty(ReceiveDataQiYuTreasureBoxProperty data)
	{
        // Each assignment needs a conversion from the receive-side member type to the target type,
        // including the byte-sized BoxType.
        return new QiYuTreasureBoxProperty
        {
            QiYuBoxID = data.QiYuBoxID
			, PlayerID = data.PlayerID
			, PlayerName = data.PlayerName
			, BoxCreateTime = data.BoxCreateTime
			, ReceiveCount = data.ReceiveCount
			, BoxType = data.BoxType
        };
	}

}
