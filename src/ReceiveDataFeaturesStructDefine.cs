
/// <summary>
/// Defines twelve receive-side node types, each a ViReceiveDataNode that owns one receive member
/// per field and forwards every lifecycle call to those members. Either Start overload hands the
/// stream IS and the entity to the members in declaration order, then links each member back to the
/// node through Parent. End and Clear walk the same members before calling the base class, and
/// RegisterTo passes a channel mask and property to each member. StartByArray takes no stream; it
/// registers the members against the node itself, using ViConstValueDefine.MAX_UINT16 as the mask.
/// An implicit conversion per type builds the matching plain property object from the current
/// member values, so a received node can be assigned wherever that plain type is expected.
/// </summary>
public class ReceiveDataLoginRewardProperty : ViReceiveDataNode
{
	/// <summary>
	/// Sole member of this node. Adding a field means touching both Start overloads, End, Clear,
	/// RegisterTo and the conversion operator, since each lists its members by hand.
	/// </summary>
	public ViReceiveDataUInt8 ReceiveState = new ViReceiveDataUInt8();

	/// <summary>
	/// Static constant that equals the one member here; nothing in this class reads it.
	/// </summary>
	public static readonly int SIZE = 1;

	/// <summary>
	/// Byte-channel overload. The member's Start runs before Parent is set, so during that first
	/// Start call the member has not yet been linked to this node by this method.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ReceiveState.Start(channel, IS, entity);
		ReceiveState.Parent = this;
		
	}	
	
	/// <summary>
	/// Mask overload with the same steps as the byte overload; a change to one must be made to the
	/// other, or the two start paths will diverge.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ReceiveState.Start(channelMask, IS, entity);
		ReceiveState.Parent = this;
		
	}
	
	/// <summary>
	/// The member is ended first and base.End runs last, so the base class sees a node whose
	/// children have already finished.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ReceiveState.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Resets the member, then the base state, in the same child-then-base order as End.
	/// </summary>
	public override void Clear()
	{
		ReceiveState.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Not an override. It forwards the mask and property unchanged to the member, and it is the
	/// only step StartByArray performs.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ReceiveState.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Unlike Start, this uses no stream and sets no Parent. It registers the member with the node
	/// itself as the property and ViConstValueDefine.MAX_UINT16 as the mask.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Returns a new LoginRewardProperty on every call. The assignment needs a conversion from
	/// ViReceiveDataUInt8 to the target field's type, and a null data throws NullReferenceException
	/// when ReceiveState is read.
	/// </summary>
	public static implicit operator LoginRewardProperty(ReceiveDataLoginRewardProperty data)
	{
		return new LoginRewardProperty()
		{
			ReceiveState = data.ReceiveState,
		};
	}
}

public class ReceiveDataLevelRewardProperty : ViReceiveDataNode
{
	/// <summary>
	/// Same one-byte member shape as the login reward node above; only the converted target type
	/// differs.
	/// </summary>
	public ViReceiveDataUInt8 ReceiveState = new ViReceiveDataUInt8();

	/// <summary>
	/// Equals the single member; not read anywhere in this class.
	/// </summary>
	public static readonly int SIZE = 1;

	/// <summary>
	/// Starts the member with the shared stream, then links its Parent, as in every type in this
	/// file.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ReceiveState.Start(channel, IS, entity);
		ReceiveState.Parent = this;
		
	}	
	
	/// <summary>
	/// Must keep the same member sequence as the byte-channel overload above.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ReceiveState.Start(channelMask, IS, entity);
		ReceiveState.Parent = this;
		
	}
	
	/// <summary>
	/// Child first, base last.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ReceiveState.End(entity);
		
		base.End(entity);
	}

	public override void Clear()
	{
		ReceiveState.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Passes the mask and property straight through to the one member.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ReceiveState.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers against itself with the MAX_UINT16 constant as the mask; IS and Parent are
	/// untouched.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Creates a new LevelRewardProperty from the member's current value; throws
	/// NullReferenceException for null data.
	/// </summary>
	public static implicit operator LevelRewardProperty(ReceiveDataLevelRewardProperty data)
	{
		return new LevelRewardProperty()
		{
			ReceiveState = data.ReceiveState,
		};
	}
}

public class ReceiveDataOffLineAccountCommonProperty : ViReceiveDataNode
{
	/// <summary>
	/// Declared first, so it is started, ended, cleared, registered and converted before
	/// AccountDisable every time.
	/// </summary>
	public ViReceiveDataUInt64 AccountID = new ViReceiveDataUInt64();
	/// <summary>
	/// A 32-bit unsigned member, unlike the 64-bit AccountID beside it; keep the types matched to
	/// what the stream carries.
	/// </summary>
	public ViReceiveDataUInt32 AccountDisable = new ViReceiveDataUInt32();

	/// <summary>
	/// Two members, matching this constant; nothing here reads it.
	/// </summary>
	public static readonly int SIZE = 2;

	/// <summary>
	/// Both members receive the same IS one after another, AccountID then AccountDisable. Swapping
	/// these calls changes which member gets the stream first.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		AccountID.Start(channel, IS, entity);
		AccountID.Parent = this;
		AccountDisable.Start(channel, IS, entity);
		AccountDisable.Parent = this;
		
	}	
	
	/// <summary>
	/// Same order as the byte overload: AccountID, then AccountDisable, each followed by its Parent
	/// link.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		AccountID.Start(channelMask, IS, entity);
		AccountID.Parent = this;
		AccountDisable.Start(channelMask, IS, entity);
		AccountDisable.Parent = this;
		
	}
	
	/// <summary>
	/// Ends both members in declaration order, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
		AccountID.End(entity);
		AccountDisable.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears both members before base.Clear, matching End's order.
	/// </summary>
	public override void Clear()
	{
		AccountID.Clear();
		AccountDisable.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Both members are registered with the same mask and property.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		AccountID.RegisterTo(channelMask, property);
		AccountDisable.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers both members against this node with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// The two assignments each depend on a conversion from the member's receive type to the target
	/// field type; a null data argument throws at the first member access.
	/// </summary>
	public static implicit operator OffLineAccountCommonProperty(ReceiveDataOffLineAccountCommonProperty data)
	{
		return new OffLineAccountCommonProperty()
		{
			AccountID = data.AccountID,
			AccountDisable = data.AccountDisable,
		};
	}
}

public class ReceiveDataOffLinePlayerCommonProperty : ViReceiveDataNode
{
	/// <summary>
	/// First member started from the stream, ahead of PlayerBannedEndTime.
	/// </summary>
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	/// <summary>
	/// A 64-bit unsigned member, the same receive type as PlayerID.
	/// </summary>
	public ViReceiveDataUInt64 PlayerBannedEndTime = new ViReceiveDataUInt64();

	/// <summary>
	/// Two members, matching this constant; unused inside the class.
	/// </summary>
	public static readonly int SIZE = 2;

	/// <summary>
	/// PlayerID is started before PlayerBannedEndTime on the same stream and entity. The same order
	/// is repeated in every other method here.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerBannedEndTime.Start(channel, IS, entity);
		PlayerBannedEndTime.Parent = this;
		
	}	
	
	/// <summary>
	/// Mirrors the byte overload; keep both member sequences identical.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerBannedEndTime.Start(channelMask, IS, entity);
		PlayerBannedEndTime.Parent = this;
		
	}
	
	/// <summary>
	/// Ends both members, then the base class.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerBannedEndTime.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Resets both members before the base, following the child-then-base rule.
	/// </summary>
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerBannedEndTime.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Forwards the mask and property to both members unchanged.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerBannedEndTime.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers against itself with the MAX_UINT16 mask constant; no stream involved.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Builds a fresh OffLinePlayerCommonProperty; null data throws NullReferenceException.
	/// </summary>
	public static implicit operator OffLinePlayerCommonProperty(ReceiveDataOffLinePlayerCommonProperty data)
	{
		return new OffLinePlayerCommonProperty()
		{
			PlayerID = data.PlayerID,
			PlayerBannedEndTime = data.PlayerBannedEndTime,
		};
	}
}

public class ReceiveDataPlayerTopFiveHero : ViReceiveDataNode
{
	/// <summary>
	/// The first of eleven members. The nine scalar members come first in every method, followed by
	/// the two list nodes.
	/// </summary>
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	/// <summary>
	/// A string member read in sequence like the numeric ones.
	/// </summary>
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	/// <summary>
	/// Signed 32-bit here, while the friend nodes below declare PlayerLevel as unsigned. Do not
	/// assume the same type across classes.
	/// </summary>
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataInt64 PopularPoint = new ViReceiveDataInt64();
	public ViReceiveDataUInt64 LastLoginTime = new ViReceiveDataUInt64();
	public ViReceiveDataInt32 FriendCount = new ViReceiveDataInt32();
	/// <summary>
	/// A nested list node rather than a scalar. It receives the same Start, End, Clear and
	/// RegisterTo calls, so its own children are driven through this node.
	/// </summary>
	public ReceiveDataArenaDefencePropertyList ArenaDefenseList = new ReceiveDataArenaDefencePropertyList();
	/// <summary>
	/// Second nested list node, always handled after ArenaDefenseList.
	/// </summary>
	public ReceiveDataFriendSkillList FriendSkillList = new ReceiveDataFriendSkillList();

	/// <summary>
	/// Unlike the other types in this file, this constant (33) does not match the member count
	/// (eleven); nothing in this class reads it.
	/// </summary>
	public static readonly int SIZE = 33;

	/// <summary>
	/// Starts the nine scalars, then the two lists, all on one stream and entity. Each member is
	/// linked through Parent right after its own Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS, entity);
		PlayerLevel.Parent = this;
		VipLevel.Start(channel, IS, entity);
		VipLevel.Parent = this;
		FightPower.Start(channel, IS, entity);
		FightPower.Parent = this;
		ShowHeroID.Start(channel, IS, entity);
		ShowHeroID.Parent = this;
		PopularPoint.Start(channel, IS, entity);
		PopularPoint.Parent = this;
		LastLoginTime.Start(channel, IS, entity);
		LastLoginTime.Parent = this;
		FriendCount.Start(channel, IS, entity);
		FriendCount.Parent = this;
		ArenaDefenseList.Start(channel, IS, entity);
		ArenaDefenseList.Parent = this;
		FriendSkillList.Start(channel, IS, entity);
		FriendSkillList.Parent = this;
		
	}	
	
	/// <summary>
	/// Mask overload with the same eleven-member order as the byte overload; inserting a member in
	/// only one overload makes the two paths disagree.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS, entity);
		PlayerLevel.Parent = this;
		VipLevel.Start(channelMask, IS, entity);
		VipLevel.Parent = this;
		FightPower.Start(channelMask, IS, entity);
		FightPower.Parent = this;
		ShowHeroID.Start(channelMask, IS, entity);
		ShowHeroID.Parent = this;
		PopularPoint.Start(channelMask, IS, entity);
		PopularPoint.Parent = this;
		LastLoginTime.Start(channelMask, IS, entity);
		LastLoginTime.Parent = this;
		FriendCount.Start(channelMask, IS, entity);
		FriendCount.Parent = this;
		ArenaDefenseList.Start(channelMask, IS, entity);
		ArenaDefenseList.Parent = this;
		FriendSkillList.Start(channelMask, IS, entity);
		FriendSkillList.Parent = this;
		
	}
	
	/// <summary>
	/// Ends all eleven members in declaration order, including both lists, then calls base.End.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		VipLevel.End(entity);
		FightPower.End(entity);
		ShowHeroID.End(entity);
		PopularPoint.End(entity);
		LastLoginTime.End(entity);
		FriendCount.End(entity);
		ArenaDefenseList.End(entity);
		FriendSkillList.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears every member, including the list nodes, before base.Clear.
	/// </summary>
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		VipLevel.Clear();
		FightPower.Clear();
		ShowHeroID.Clear();
		PopularPoint.Clear();
		LastLoginTime.Clear();
		FriendCount.Clear();
		ArenaDefenseList.Clear();
		FriendSkillList.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Forwards to all eleven members. For the two list nodes, this hands the mask and property on
	/// to their own registration.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		PopularPoint.RegisterTo(channelMask, property);
		LastLoginTime.RegisterTo(channelMask, property);
		FriendCount.RegisterTo(channelMask, property);
		ArenaDefenseList.RegisterTo(channelMask, property);
		FriendSkillList.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers all members, lists included, against this node with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Each of the eleven assignments, including the two lists, relies on a conversion to the
	/// target field type. A null data throws NullReferenceException at the first member read.
	/// </summary>
	public static implicit operator PlayerTopFiveHero(ReceiveDataPlayerTopFiveHero data)
	{
		return new PlayerTopFiveHero()
		{
			PlayerID = data.PlayerID,
			PlayerName = data.PlayerName,
			PlayerLevel = data.PlayerLevel,
			VipLevel = data.VipLevel,
			FightPower = data.FightPower,
			ShowHeroID = data.ShowHeroID,
			PopularPoint = data.PopularPoint,
			LastLoginTime = data.LastLoginTime,
			FriendCount = data.FriendCount,
			ArenaDefenseList = data.ArenaDefenseList,
			FriendSkillList = data.FriendSkillList,
		};
	}
}

public class ReceiveDataSevenTargetProperty : ViReceiveDataNode
{
	/// <summary>
	/// First of five members; always handled before the counts and flags.
	/// </summary>
	public ViReceiveDataUInt32 TargetID = new ViReceiveDataUInt32();
	/// <summary>
	/// Signed 32-bit counter, as is TotalCount after it.
	/// </summary>
	public ViReceiveDataInt32 ArchiveCount = new ViReceiveDataInt32();
	public ViReceiveDataInt32 TotalCount = new ViReceiveDataInt32();
	/// <summary>
	/// One-byte member, as is IsTargetReceived; both come after the three numeric members.
	/// </summary>
	public ViReceiveDataUInt8 IsTargetCompleted = new ViReceiveDataUInt8();
	public ViReceiveDataUInt8 IsTargetReceived = new ViReceiveDataUInt8();

	/// <summary>
	/// Five members, matching this constant; not read here.
	/// </summary>
	public static readonly int SIZE = 5;

	/// <summary>
	/// Starts TargetID, ArchiveCount, TotalCount, IsTargetCompleted and IsTargetReceived in that
	/// order on the shared stream, linking each through Parent.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		TargetID.Start(channel, IS, entity);
		TargetID.Parent = this;
		ArchiveCount.Start(channel, IS, entity);
		ArchiveCount.Parent = this;
		TotalCount.Start(channel, IS, entity);
		TotalCount.Parent = this;
		IsTargetCompleted.Start(channel, IS, entity);
		IsTargetCompleted.Parent = this;
		IsTargetReceived.Start(channel, IS, entity);
		IsTargetReceived.Parent = this;
		
	}	
	
	/// <summary>
	/// Mask overload; same five members in the same order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		TargetID.Start(channelMask, IS, entity);
		TargetID.Parent = this;
		ArchiveCount.Start(channelMask, IS, entity);
		ArchiveCount.Parent = this;
		TotalCount.Start(channelMask, IS, entity);
		TotalCount.Parent = this;
		IsTargetCompleted.Start(channelMask, IS, entity);
		IsTargetCompleted.Parent = this;
		IsTargetReceived.Start(channelMask, IS, entity);
		IsTargetReceived.Parent = this;
		
	}
	
	/// <summary>
	/// Ends the five members in declaration order, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
		TargetID.End(entity);
		ArchiveCount.End(entity);
		TotalCount.End(entity);
		IsTargetCompleted.End(entity);
		IsTargetReceived.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears all five members, then the base state.
	/// </summary>
	public override void Clear()
	{
		TargetID.Clear();
		ArchiveCount.Clear();
		TotalCount.Clear();
		IsTargetCompleted.Clear();
		IsTargetReceived.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Forwards the mask and property to all five members.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		TargetID.RegisterTo(channelMask, property);
		ArchiveCount.RegisterTo(channelMask, property);
		TotalCount.RegisterTo(channelMask, property);
		IsTargetCompleted.RegisterTo(channelMask, property);
		IsTargetReceived.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers the five members against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Returns a new SevenTargetProperty built member by member; throws for null data.
	/// </summary>
	public static implicit operator SevenTargetProperty(ReceiveDataSevenTargetProperty data)
	{
		return new SevenTargetProperty()
		{
			TargetID = data.TargetID,
			ArchiveCount = data.ArchiveCount,
			TotalCount = data.TotalCount,
			IsTargetCompleted = data.IsTargetCompleted,
			IsTargetReceived = data.IsTargetReceived,
		};
	}
}

public class ReceiveDataGrowthPlanProperty : ViReceiveDataNode
{
	/// <summary>
	/// Started before ReceiveState, so it gets the stream first in both overloads.
	/// </summary>
	public ViReceiveDataUInt32 GrowthPlanID = new ViReceiveDataUInt32();
	/// <summary>
	/// One-byte member, the same receive type as the reward nodes' ReceiveState.
	/// </summary>
	public ViReceiveDataUInt8 ReceiveState = new ViReceiveDataUInt8();

	/// <summary>
	/// Two members, matching this constant; nothing in this class reads it.
	/// </summary>
	public static readonly int SIZE = 2;

	/// <summary>
	/// GrowthPlanID, then ReceiveState, each linked to this node after its Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		GrowthPlanID.Start(channel, IS, entity);
		GrowthPlanID.Parent = this;
		ReceiveState.Start(channel, IS, entity);
		ReceiveState.Parent = this;
		
	}	
	
	/// <summary>
	/// Keeps the byte overload's order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		GrowthPlanID.Start(channelMask, IS, entity);
		GrowthPlanID.Parent = this;
		ReceiveState.Start(channelMask, IS, entity);
		ReceiveState.Parent = this;
		
	}
	
	/// <summary>
	/// Children are ended first, the base last.
	/// </summary>
	public override void End(ViEntity entity)
	{
		GrowthPlanID.End(entity);
		ReceiveState.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears both members, then the base.
	/// </summary>
	public override void Clear()
	{
		GrowthPlanID.Clear();
		ReceiveState.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Both members get the same mask and property.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		GrowthPlanID.RegisterTo(channelMask, property);
		ReceiveState.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers both members against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Builds a fresh GrowthPlanProperty; null data throws NullReferenceException.
	/// </summary>
	public static implicit operator GrowthPlanProperty(ReceiveDataGrowthPlanProperty data)
	{
		return new GrowthPlanProperty()
		{
			GrowthPlanID = data.GrowthPlanID,
			ReceiveState = data.ReceiveState,
		};
	}
}

public class ReceiveDataGrowthPlanCountProperty : ViReceiveDataNode
{
	/// <summary>
	/// Sole one-byte member; every method below handles only this field.
	/// </summary>
	public ViReceiveDataUInt8 PlanCountState = new ViReceiveDataUInt8();

	/// <summary>
	/// Equals the single member; unused in this class.
	/// </summary>
	public static readonly int SIZE = 1;

	/// <summary>
	/// Starts the member, then sets its Parent.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlanCountState.Start(channel, IS, entity);
		PlanCountState.Parent = this;
		
	}	
	
	/// <summary>
	/// Same single step as the byte overload.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlanCountState.Start(channelMask, IS, entity);
		PlanCountState.Parent = this;
		
	}
	
	/// <summary>
	/// Member first, base last.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlanCountState.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Resets the member, then the base.
	/// </summary>
	public override void Clear()
	{
		PlanCountState.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Passes the mask and property to the one member.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlanCountState.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Converts to a new GrowthPlanCountProperty; throws for null data.
	/// </summary>
	public static implicit operator GrowthPlanCountProperty(ReceiveDataGrowthPlanCountProperty data)
	{
		return new GrowthPlanCountProperty()
		{
			PlanCountState = data.PlanCountState,
		};
	}
}

public class ReceiveDataFriendRelationProperty : ViReceiveDataNode
{
	/// <summary>
	/// First of ten members, each passed through every method in this declaration order.
	/// </summary>
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	/// <summary>
	/// Unsigned 32-bit here, unlike the signed PlayerLevel in the top-five hero node.
	/// </summary>
	public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
	/// <summary>
	/// TiliReceiveState and TiliSendState are one-byte members placed between PlayerLevel and
	/// FightPower; their position fixes the order in which they get the stream.
	/// </summary>
	public ViReceiveDataUInt8 TiliReceiveState = new ViReceiveDataUInt8();
	public ViReceiveDataUInt8 TiliSendState = new ViReceiveDataUInt8();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ServantTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt64 LastLoginTime = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 RenQi = new ViReceiveDataUInt32();
	/// <summary>
	/// Unsigned 32-bit here, while the friend-apply node declares VipLevel as signed.
	/// </summary>
	public ViReceiveDataUInt32 VipLevel = new ViReceiveDataUInt32();

	/// <summary>
	/// Ten members, matching this constant; not read here.
	/// </summary>
	public static readonly int SIZE = 10;

	/// <summary>
	/// Starts all ten members on the shared stream in declaration order, linking each Parent after
	/// its Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS, entity);
		PlayerLevel.Parent = this;
		TiliReceiveState.Start(channel, IS, entity);
		TiliReceiveState.Parent = this;
		TiliSendState.Start(channel, IS, entity);
		TiliSendState.Parent = this;
		FightPower.Start(channel, IS, entity);
		FightPower.Parent = this;
		ServantTemplateID.Start(channel, IS, entity);
		ServantTemplateID.Parent = this;
		LastLoginTime.Start(channel, IS, entity);
		LastLoginTime.Parent = this;
		RenQi.Start(channel, IS, entity);
		RenQi.Parent = this;
		VipLevel.Start(channel, IS, entity);
		VipLevel.Parent = this;
		
	}	
	
	/// <summary>
	/// Mask overload; the same ten members in the same order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS, entity);
		PlayerLevel.Parent = this;
		TiliReceiveState.Start(channelMask, IS, entity);
		TiliReceiveState.Parent = this;
		TiliSendState.Start(channelMask, IS, entity);
		TiliSendState.Parent = this;
		FightPower.Start(channelMask, IS, entity);
		FightPower.Parent = this;
		ServantTemplateID.Start(channelMask, IS, entity);
		ServantTemplateID.Parent = this;
		LastLoginTime.Start(channelMask, IS, entity);
		LastLoginTime.Parent = this;
		RenQi.Start(channelMask, IS, entity);
		RenQi.Parent = this;
		VipLevel.Start(channelMask, IS, entity);
		VipLevel.Parent = this;
		
	}
	
	/// <summary>
	/// Ends the ten members, then the base class.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		TiliReceiveState.End(entity);
		TiliSendState.End(entity);
		FightPower.End(entity);
		ServantTemplateID.End(entity);
		LastLoginTime.End(entity);
		RenQi.End(entity);
		VipLevel.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears the ten members before the base.
	/// </summary>
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		TiliReceiveState.Clear();
		TiliSendState.Clear();
		FightPower.Clear();
		ServantTemplateID.Clear();
		LastLoginTime.Clear();
		RenQi.Clear();
		VipLevel.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Registers all ten members with the given mask and property.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		TiliReceiveState.RegisterTo(channelMask, property);
		TiliSendState.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		ServantTemplateID.RegisterTo(channelMask, property);
		LastLoginTime.RegisterTo(channelMask, property);
		RenQi.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers the ten members against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Builds a new FriendRelationProperty from all ten members; each assignment needs a conversion
	/// to the target field type, and null data throws.
	/// </summary>
	public static implicit operator FriendRelationProperty(ReceiveDataFriendRelationProperty data)
	{
		return new FriendRelationProperty()
		{
			PlayerID = data.PlayerID,
			PlayerName = data.PlayerName,
			PlayerLevel = data.PlayerLevel,
			TiliReceiveState = data.TiliReceiveState,
			TiliSendState = data.TiliSendState,
			FightPower = data.FightPower,
			ServantTemplateID = data.ServantTemplateID,
			LastLoginTime = data.LastLoginTime,
			RenQi = data.RenQi,
			VipLevel = data.VipLevel,
		};
	}
}

public class ReceiveDataFindFriendProperty : ViReceiveDataNode
{
	/// <summary>
	/// First of five members, always ahead of PlayerName.
	/// </summary>
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	/// <summary>
	/// Unsigned 32-bit, like FightPower and ShowHeroID after it.
	/// </summary>
	public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();

	/// <summary>
	/// Five members, matching this constant; unused in this class.
	/// </summary>
	public static readonly int SIZE = 5;

	/// <summary>
	/// PlayerID, PlayerName, PlayerLevel, FightPower and ShowHeroID are started in turn on the
	/// shared stream.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS, entity);
		PlayerLevel.Parent = this;
		FightPower.Start(channel, IS, entity);
		FightPower.Parent = this;
		ShowHeroID.Start(channel, IS, entity);
		ShowHeroID.Parent = this;
		
	}	
	
	/// <summary>
	/// Mirrors the byte overload member for member.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS, entity);
		PlayerLevel.Parent = this;
		FightPower.Start(channelMask, IS, entity);
		FightPower.Parent = this;
		ShowHeroID.Start(channelMask, IS, entity);
		ShowHeroID.Parent = this;
		
	}
	
	/// <summary>
	/// Ends the five members, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		FightPower.End(entity);
		ShowHeroID.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears the five members, then the base.
	/// </summary>
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		FightPower.Clear();
		ShowHeroID.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Forwards the mask and property to all five members.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Creates a fresh FindFriendProperty; throws NullReferenceException for null data.
	/// </summary>
	public static implicit operator FindFriendProperty(ReceiveDataFindFriendProperty data)
	{
		return new FindFriendProperty()
		{
			PlayerID = data.PlayerID,
			PlayerName = data.PlayerName,
			PlayerLevel = data.PlayerLevel,
			FightPower = data.FightPower,
			ShowHeroID = data.ShowHeroID,
		};
	}
}

public class ReceiveDataFriendApplyProperty : ViReceiveDataNode
{
	/// <summary>
	/// Both player IDs lead the member list, ReceivePlayerID before SendPlayerID, in every method.
	/// </summary>
	public ViReceiveDataUInt64 ReceivePlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt64 SendPlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ServantTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 RenQi = new ViReceiveDataUInt32();
	/// <summary>
	/// Signed 32-bit here, unlike the unsigned VipLevel of the friend relation node.
	/// </summary>
	public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();

	/// <summary>
	/// Eight members, matching this constant; nothing here reads it.
	/// </summary>
	public static readonly int SIZE = 8;

	/// <summary>
	/// Starts the eight members on one stream in declaration order, setting each Parent after its
	/// Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ReceivePlayerID.Start(channel, IS, entity);
		ReceivePlayerID.Parent = this;
		SendPlayerID.Start(channel, IS, entity);
		SendPlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS, entity);
		PlayerLevel.Parent = this;
		FightPower.Start(channel, IS, entity);
		FightPower.Parent = this;
		ServantTemplateID.Start(channel, IS, entity);
		ServantTemplateID.Parent = this;
		RenQi.Start(channel, IS, entity);
		RenQi.Parent = this;
		VipLevel.Start(channel, IS, entity);
		VipLevel.Parent = this;
		
	}	
	
	/// <summary>
	/// Mask overload with the same eight-member sequence.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ReceivePlayerID.Start(channelMask, IS, entity);
		ReceivePlayerID.Parent = this;
		SendPlayerID.Start(channelMask, IS, entity);
		SendPlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS, entity);
		PlayerLevel.Parent = this;
		FightPower.Start(channelMask, IS, entity);
		FightPower.Parent = this;
		ServantTemplateID.Start(channelMask, IS, entity);
		ServantTemplateID.Parent = this;
		RenQi.Start(channelMask, IS, entity);
		RenQi.Parent = this;
		VipLevel.Start(channelMask, IS, entity);
		VipLevel.Parent = this;
		
	}
	
	/// <summary>
	/// Ends every member, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ReceivePlayerID.End(entity);
		SendPlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		FightPower.End(entity);
		ServantTemplateID.End(entity);
		RenQi.End(entity);
		VipLevel.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears all eight members before base.Clear.
	/// </summary>
	public override void Clear()
	{
		ReceivePlayerID.Clear();
		SendPlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		FightPower.Clear();
		ServantTemplateID.Clear();
		RenQi.Clear();
		VipLevel.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Forwards the mask and property to each of the eight members.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ReceivePlayerID.RegisterTo(channelMask, property);
		SendPlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		ServantTemplateID.RegisterTo(channelMask, property);
		RenQi.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers the eight members against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Builds a new FriendApplyProperty member by member; null data throws at the first read.
	/// </summary>
	public static implicit operator FriendApplyProperty(ReceiveDataFriendApplyProperty data)
	{
		return new FriendApplyProperty()
		{
			ReceivePlayerID = data.ReceivePlayerID,
			SendPlayerID = data.SendPlayerID,
			PlayerName = data.PlayerName,
			PlayerLevel = data.PlayerLevel,
			FightPower = data.FightPower,
			ServantTemplateID = data.ServantTemplateID,
			RenQi = data.RenQi,
			VipLevel = data.VipLevel,
		};
	}
}

public class ReceiveDataOfflineFriendProperty : ViReceiveDataNode
{
	/// <summary>
	/// Same two 64-bit ID members as the start of the friend-apply node, without the profile
	/// fields.
	/// </summary>
	public ViReceiveDataUInt64 ReceivePlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt64 SendPlayerID = new ViReceiveDataUInt64();

	/// <summary>
	/// Two members, matching this constant; unused here.
	/// </summary>
	public static readonly int SIZE = 2;

	/// <summary>
	/// ReceivePlayerID is started before SendPlayerID on the shared stream.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ReceivePlayerID.Start(channel, IS, entity);
		ReceivePlayerID.Parent = this;
		SendPlayerID.Start(channel, IS, entity);
		SendPlayerID.Parent = this;
		
	}	
	
	/// <summary>
	/// Same order as the byte overload.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ReceivePlayerID.Start(channelMask, IS, entity);
		ReceivePlayerID.Parent = this;
		SendPlayerID.Start(channelMask, IS, entity);
		SendPlayerID.Parent = this;
		
	}
	
	/// <summary>
	/// Ends both IDs, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ReceivePlayerID.End(entity);
		SendPlayerID.End(entity);
		
		base.End(entity);
	}

	/// <summary>
	/// Clears both IDs, then the base.
	/// </summary>
	public override void Clear()
	{
		ReceivePlayerID.Clear();
		SendPlayerID.Clear();	
		base.Clear();
	}
	
	/// <summary>
	/// Both IDs are registered with the same mask and property.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ReceivePlayerID.RegisterTo(channelMask, property);
		SendPlayerID.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers both IDs against itself with the MAX_UINT16 constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Returns a new OfflineFriendProperty from the two IDs; throws NullReferenceException for null
	/// data.
	/// </summary>
	public static implicit operator OfflineFriendProperty(ReceiveDataOfflineFriendProperty data)
	{
		return new OfflineFriendProperty()
		{
			ReceivePlayerID = data.ReceivePlayerID,
			SendPlayerID = data.SendPlayerID,
		};
	}
}
