/// <summary>
/// Holds one faction member's record as eleven receive-data children under a single node and
/// converts it into a FactionMemberProperty. Either Start overload starts the children in
/// declaration order with the same stream and entity, setting this node as each child's Parent
/// after its Start. End and Clear walk the same list and call the base class last. RegisterTo gives
/// every child the same channel mask and property, and StartByArray calls it with the node itself
/// as the property.
/// </summary>
public class ReceiveDataFactionMemberProperty : ViReceiveDataNode
{	
	/// <summary>
	/// Every child is created inline, so a new node already has all eleven non-null before any
	/// Start, End or Clear call reaches them.
	/// </summary>
	public ViReceiveDataUInt64 FactionID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt64 LastActicvityTime = new ViReceiveDataUInt64();
	public ViReceiveDataInt32 LastContribution = new ViReceiveDataInt32();
	public ViReceiveDataInt32 TotalContribution = new ViReceiveDataInt32();
	public ViReceiveDataUInt8 FactionPositon = new ViReceiveDataUInt8();
	public ReceiveDataFactionSpaceRankList FactionSpaceRankList = new ReceiveDataFactionSpaceRankList();
	public ReceiveDataFactionMemberProperty()
	{
	}
	public static readonly int SIZE = 30;
	/// <summary>
	/// Every child gets the same IS in a fixed sequence, so whatever each child takes from the
	/// stream follows this order; the ushort overload keeps the identical sequence.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{	
		FactionID.Start(channel, IS, entity);
		// Parent is set only after the child's Start returns, so during that call the child still
		// holds whatever Parent it had before.
		FactionID.Parent = this;
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS, entity);
		PlayerLevel.Parent = this;
		VipLevel.Start(channel, IS, entity);
		VipLevel.Parent = this;
		ShowHeroID.Start(channel, IS, entity);
		ShowHeroID.Parent = this;
		LastActicvityTime.Start(channel, IS, entity);
		LastActicvityTime.Parent = this;
		LastContribution.Start(channel, IS, entity);
		LastContribution.Parent = this;
		TotalContribution.Start(channel, IS, entity);
		TotalContribution.Parent = this;
		FactionPositon.Start(channel, IS, entity);
		FactionPositon.Parent = this;
		FactionSpaceRankList.Start(channel, IS, entity);
		FactionSpaceRankList.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{	
		FactionID.Start(channelMask, IS, entity);
		FactionID.Parent = this;
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS, entity);
		PlayerLevel.Parent = this;
		VipLevel.Start(channelMask, IS, entity);
		VipLevel.Parent = this;
		ShowHeroID.Start(channelMask, IS, entity);
		ShowHeroID.Parent = this;
		LastActicvityTime.Start(channelMask, IS, entity);
		LastActicvityTime.Parent = this;
		LastContribution.Start(channelMask, IS, entity);
		LastContribution.Parent = this;
		TotalContribution.Start(channelMask, IS, entity);
		TotalContribution.Parent = this;
		FactionPositon.Start(channelMask, IS, entity);
		FactionPositon.Parent = this;
		FactionSpaceRankList.Start(channelMask, IS, entity);
		FactionSpaceRankList.Parent = this;
	}
	/// <summary>
	/// All children are ended first, and base.End runs only after the last one.
	/// </summary>
	public override void End(ViEntity entity)
	{
		FactionID.End(entity);
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		VipLevel.End(entity);
		ShowHeroID.End(entity);
		LastActicvityTime.End(entity);
		LastContribution.End(entity);
		TotalContribution.End(entity);
		FactionPositon.End(entity);
		FactionSpaceRankList.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		FactionID.Clear();
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		VipLevel.Clear();
		ShowHeroID.Clear();
		LastActicvityTime.Clear();
		LastContribution.Clear();
		TotalContribution.Clear();
		FactionPositon.Clear();
		FactionSpaceRankList.Clear();
		base.Clear();
	}
	/// <summary>
	/// Unlike Start, this leaves Parent untouched and only forwards the mask and property to each
	/// child, the nested rank list included.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		FactionID.RegisterTo(channelMask, property);
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		LastActicvityTime.RegisterTo(channelMask, property);
		LastContribution.RegisterTo(channelMask, property);
		TotalContribution.RegisterTo(channelMask, property);
		FactionPositon.RegisterTo(channelMask, property);
		FactionSpaceRankList.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		// The node passes itself as the property, so every child registers with this node under
		// the mask ViConstValueDefine.MAX_UINT16.
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// Each assignment relies on a conversion from the child's receive-data type to the member's
	/// type; a null data throws NullReferenceException at the first member access, before the new
	/// object is returned.
	/// </summary>
	public static implicit operator FactionMemberProperty(ReceiveDataFactionMemberProperty data)
	{
		return new FactionMemberProperty()
		{
			FactionID = data.FactionID,
			PlayerID = data.PlayerID,
			PlayerName = data.PlayerName,
			PlayerLevel = data.PlayerLevel,
			VipLevel = data.VipLevel,
			ShowHeroID = data.ShowHeroID,
			LastActicvityTime = data.LastActicvityTime,
			LastContribution = data.LastContribution,
			TotalContribution = data.TotalContribution,
			FactionPositon = data.FactionPositon,
			FactionSpaceRankList = data.FactionSpaceRankList,
		};
	}
}
