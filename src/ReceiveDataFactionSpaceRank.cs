/// <summary>
/// Wraps a two-value pairing of SpaceID and RankScore as child nodes under one node. Start, End,
/// Clear and RegisterTo visit SpaceID before RankScore, and the implicit operator builds a
/// FactionSpaceRank from both.
/// </summary>
public class ReceiveDataFactionSpaceRank : ViReceiveDataNode
{	
	public ViReceiveDataUInt32 SpaceID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 RankScore = new ViReceiveDataInt32();
	public ReceiveDataFactionSpaceRank()
	{
	}
	public static readonly int SIZE = 2;
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{	
		SpaceID.Start(channel, IS, entity);
		SpaceID.Parent = this;
		RankScore.Start(channel, IS, entity);
		RankScore.Parent = this;
	}
	/// <summary>
	/// Parent is set after each child's Start, so a child sees its new Parent only once its own
	/// Start has returned.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{	
		SpaceID.Start(channelMask, IS, entity);
		SpaceID.Parent = this;
		RankScore.Start(channelMask, IS, entity);
		RankScore.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		SpaceID.End(entity);
		RankScore.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		SpaceID.Clear();
		RankScore.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		SpaceID.RegisterTo(channelMask, property);
		RankScore.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// A null data throws NullReferenceException when SpaceID is read.
	/// </summary>
	public static implicit operator FactionSpaceRank(ReceiveDataFactionSpaceRank data)
	{
		return new FactionSpaceRank()
		{
			SpaceID = data.SpaceID,
			RankScore = data.RankScore,
		};
	}
}
