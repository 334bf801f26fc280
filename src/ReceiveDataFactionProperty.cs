/// <summary>
/// Holds a faction's received state as seventeen child nodes under one parent and converts it into
/// a FactionProperty. Both Start overloads start the children in declaration order with a shared
/// stream and entity, each followed by setting its Parent to this node. End and Clear walk the same
/// list and call the base class last. RegisterTo forwards one channel mask and property to every
/// child, and StartByArray calls it with the node itself as the property. The implicit conversion
/// copies every child into a new FactionProperty.
/// </summary>
public class ReceiveDataFactionProperty : ViReceiveDataNode
{	
	/// <summary>
	/// Each child is created inline, so none of the seventeen is null when Start, End, Clear or
	/// RegisterTo first reaches it.
	/// </summary>
	public ViReceiveDataUInt64 FactionID = new ViReceiveDataUInt64();
	public ViReceiveDataString FactionName = new ViReceiveDataString();
	public ViReceiveDataInt32 FactionLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MemberCount = new ViReceiveDataInt32();
	public ViReceiveDataInt32 ActiveValue = new ViReceiveDataInt32();
	public ViReceiveDataString MasterName = new ViReceiveDataString();
	public ViReceiveDataUInt32 MasterShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataString NoticeMessage = new ViReceiveDataString();
	public ViReceiveDataUInt8 AutoAgree = new ViReceiveDataUInt8();
	public ViReceiveDataInt32 TodayDonateCount = new ViReceiveDataInt32();
	public ViReceiveDataInt32 SpaceScore = new ViReceiveDataInt32();
	public ViReceiveDataString StragegyNotice = new ViReceiveDataString();
	public ViReceiveDataInt64 FactionCreateTime = new ViReceiveDataInt64();
	public ViReceiveDataInt16 FtemSpaceTechLevel = new ViReceiveDataInt16();
	/// <summary>
	/// The two nested lists sit between the scalar fields and MasterPlayerID, and every method
	/// below visits them in that same position.
	/// </summary>
	public ReceiveDataFactionTechPropertyList TechPropertyList = new ReceiveDataFactionTechPropertyList();
	public ReceiveDataFactionSpacePropertyList SpacePropertyList = new ReceiveDataFactionSpacePropertyList();
	/// <summary>
	/// MasterPlayerID follows both lists, so in every walk below it is started, ended, cleared and
	/// registered last.
	/// </summary>
	public ViReceiveDataUInt64 MasterPlayerID = new ViReceiveDataUInt64();
	public ReceiveDataFactionProperty()
	{
	}
	public static readonly int SIZE = 105;
	/// <summary>
	/// Every child receives the same IS in a fixed sequence, so whatever each child takes from the
	/// stream follows declaration order, lists included.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{	
		FactionID.Start(channel, IS, entity);
		// Parent is assigned only after the child's Start returns, so during that call the child
		// still carries its previous Parent.
		FactionID.Parent = this;
		FactionName.Start(channel, IS, entity);
		FactionName.Parent = this;
		FactionLevel.Start(channel, IS, entity);
		FactionLevel.Parent = this;
		MemberCount.Start(channel, IS, entity);
		MemberCount.Parent = this;
		ActiveValue.Start(channel, IS, entity);
		ActiveValue.Parent = this;
		MasterName.Start(channel, IS, entity);
		MasterName.Parent = this;
		MasterShowHeroID.Start(channel, IS, entity);
		MasterShowHeroID.Parent = this;
		NoticeMessage.Start(channel, IS, entity);
		NoticeMessage.Parent = this;
		AutoAgree.Start(channel, IS, entity);
		AutoAgree.Parent = this;
		TodayDonateCount.Start(channel, IS, entity);
		TodayDonateCount.Parent = this;
		SpaceScore.Start(channel, IS, entity);
		SpaceScore.Parent = this;
		StragegyNotice.Start(channel, IS, entity);
		StragegyNotice.Parent = this;
		FactionCreateTime.Start(channel, IS, entity);
		FactionCreateTime.Parent = this;
		FtemSpaceTechLevel.Start(channel, IS, entity);
		FtemSpaceTechLevel.Parent = this;
		TechPropertyList.Start(channel, IS, entity);
		TechPropertyList.Parent = this;
		SpacePropertyList.Start(channel, IS, entity);
		SpacePropertyList.Parent = this;
		MasterPlayerID.Start(channel, IS, entity);
		MasterPlayerID.Parent = this;
	}
	/// <summary>
	/// Same sequence as the byte-channel overload, with a ushort mask in place of a single channel;
	/// a child added to one overload but not the other, or in another place, would leave the two
	/// out of step.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{	
		FactionID.Start(channelMask, IS, entity);
		FactionID.Parent = this;
		FactionName.Start(channelMask, IS, entity);
		FactionName.Parent = this;
		FactionLevel.Start(channelMask, IS, entity);
		FactionLevel.Parent = this;
		MemberCount.Start(channelMask, IS, entity);
		MemberCount.Parent = this;
		ActiveValue.Start(channelMask, IS, entity);
		ActiveValue.Parent = this;
		MasterName.Start(channelMask, IS, entity);
		MasterName.Parent = this;
		MasterShowHeroID.Start(channelMask, IS, entity);
		MasterShowHeroID.Parent = this;
		NoticeMessage.Start(channelMask, IS, entity);
		NoticeMessage.Parent = this;
		AutoAgree.Start(channelMask, IS, entity);
		AutoAgree.Parent = this;
		TodayDonateCount.Start(channelMask, IS, entity);
		TodayDonateCount.Parent = this;
		SpaceScore.Start(channelMask, IS, entity);
		SpaceScore.Parent = this;
		StragegyNotice.Start(channelMask, IS, entity);
		StragegyNotice.Parent = this;
		FactionCreateTime.Start(channelMask, IS, entity);
		FactionCreateTime.Parent = this;
		FtemSpaceTechLevel.Start(channelMask, IS, entity);
		FtemSpaceTechLevel.Parent = this;
		TechPropertyList.Start(channelMask, IS, entity);
		TechPropertyList.Parent = this;
		SpacePropertyList.Start(channelMask, IS, entity);
		SpacePropertyList.Parent = this;
		MasterPlayerID.Start(channelMask, IS, entity);
		MasterPlayerID.Parent = this;
	}
	/// <summary>
	/// Children are ended in declaration order, and base.End runs only after MasterPlayerID, the
	/// last one.
	/// </summary>
	public override void End(ViEntity entity)
	{
		FactionID.End(entity);
		FactionName.End(entity);
		FactionLevel.End(entity);
		MemberCount.End(entity);
		ActiveValue.End(entity);
		MasterName.End(entity);
		MasterShowHeroID.End(entity);
		NoticeMessage.End(entity);
		AutoAgree.End(entity);
		TodayDonateCount.End(entity);
		SpaceScore.End(entity);
		StragegyNotice.End(entity);
		FactionCreateTime.End(entity);
		FtemSpaceTechLevel.End(entity);
		TechPropertyList.End(entity);
		SpacePropertyList.End(entity);
		MasterPlayerID.End(entity);
		base.End(entity);
	}
	/// <summary>
	/// Resets every child, both lists included, and calls base.Clear only after the last child.
	/// </summary>
	public override void Clear()
	{
		FactionID.Clear();
		FactionName.Clear();
		FactionLevel.Clear();
		MemberCount.Clear();
		ActiveValue.Clear();
		MasterName.Clear();
		MasterShowHeroID.Clear();
		NoticeMessage.Clear();
		AutoAgree.Clear();
		TodayDonateCount.Clear();
		SpaceScore.Clear();
		StragegyNotice.Clear();
		FactionCreateTime.Clear();
		FtemSpaceTechLevel.Clear();
		TechPropertyList.Clear();
		SpacePropertyList.Clear();
		MasterPlayerID.Clear();
		base.Clear();
	}
	/// <summary>
	/// Only the mask and property are forwarded; Parent is not set here, so a child reached only
	/// through this method keeps whatever Parent it had.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		FactionID.RegisterTo(channelMask, property);
		FactionName.RegisterTo(channelMask, property);
		FactionLevel.RegisterTo(channelMask, property);
		MemberCount.RegisterTo(channelMask, property);
		ActiveValue.RegisterTo(channelMask, property);
		MasterName.RegisterTo(channelMask, property);
		MasterShowHeroID.RegisterTo(channelMask, property);
		NoticeMessage.RegisterTo(channelMask, property);
		AutoAgree.RegisterTo(channelMask, property);
		TodayDonateCount.RegisterTo(channelMask, property);
		SpaceScore.RegisterTo(channelMask, property);
		StragegyNotice.RegisterTo(channelMask, property);
		FactionCreateTime.RegisterTo(channelMask, property);
		FtemSpaceTechLevel.RegisterTo(channelMask, property);
		TechPropertyList.RegisterTo(channelMask, property);
		SpacePropertyList.RegisterTo(channelMask, property);
		MasterPlayerID.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		// Passing this makes the node the property that all seventeen children register with,
		// under the mask ViConstValueDefine.MAX_UINT16.
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// Each assignment depends on a conversion from the child's receive-data type to the member's
	/// type; a null data throws NullReferenceException at the first member access.
	/// </summary>
	public static implicit operator FactionProperty(ReceiveDataFactionProperty data)
	{
		return new FactionProperty()
		{
			FactionID = data.FactionID,
			FactionName = data.FactionName,
			FactionLevel = data.FactionLevel,
			MemberCount = data.MemberCount,
			ActiveValue = data.ActiveValue,
			MasterName = data.MasterName,
			MasterShowHeroID = data.MasterShowHeroID,
			NoticeMessage = data.NoticeMessage,
			AutoAgree = data.AutoAgree,
			TodayDonateCount = data.TodayDonateCount,
			SpaceScore = data.SpaceScore,
			StragegyNotice = data.StragegyNotice,
			FactionCreateTime = data.FactionCreateTime,
			FtemSpaceTechLevel = data.FtemSpaceTechLevel,
			TechPropertyList = data.TechPropertyList,
			SpacePropertyList = data.SpacePropertyList,
			MasterPlayerID = data.MasterPlayerID,
		};
	}
}
