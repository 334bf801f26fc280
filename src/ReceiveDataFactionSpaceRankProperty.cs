/// <summary>
/// Carries one player's rank entry, with identity, name, level, shown hero and score, as five child
/// nodes under one node. Both Start overloads start the children in declaration order with a shared
/// stream and entity, then set this node as each child's Parent. End and Clear walk the same order
/// and call the base class last. StartByArray registers every child with this node as the property,
/// and the implicit operator builds a FactionSpaceRankProperty.
/// </summary>
public class ReceiveDataFactionSpaceRankProperty : ViReceiveDataNode
{	
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 RankScore = new ViReceiveDataInt32();
	public ReceiveDataFactionSpaceRankProperty()
	{
	}
	public static readonly int SIZE = 5;
	/// <summary>
	/// Each child is handed the same IS in turn, so whatever each takes from the stream follows
	/// declaration order, ending with RankScore.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{	
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS, entity);
		PlayerLevel.Parent = this;
		ShowHeroID.Start(channel, IS, entity);
		ShowHeroID.Parent = this;
		RankScore.Start(channel, IS, entity);
		RankScore.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{	
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS, entity);
		PlayerLevel.Parent = this;
		ShowHeroID.Start(channelMask, IS, entity);
		ShowHeroID.Parent = this;
		RankScore.Start(channelMask, IS, entity);
		RankScore.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		ShowHeroID.End(entity);
		RankScore.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		ShowHeroID.Clear();
		RankScore.Clear();
		base.Clear();
	}
	/// <summary>
	/// No Parent is assigned here; the method only forwards the mask and property to each child.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		RankScore.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// A null data throws NullReferenceException at the first member access.
	/// </summary>
	public static implicit operator FactionSpaceRankProperty(ReceiveDataFactionSpaceRankProperty data)
	{
		return new FactionSpaceRankProperty()
		{
			PlayerID = data.PlayerID,
			PlayerName = data.PlayerName,
			PlayerLevel = data.PlayerLevel,
			ShowHeroID = data.ShowHeroID,
			RankScore = data.RankScore,
		};
	}
}
