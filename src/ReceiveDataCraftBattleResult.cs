/*
 * Mirrors a battle result record as a tree of receive-data children under one ViReceiveDataNode:
 * seven scalar fields and an array of ReceiveDataRewardItems elements. Both Start overloads hand
 * the same input stream and entity to every child in declaration order and then point the child's
 * Parent at this node. End and Clear walk the same children before deferring to the base class.
 * RegisterTo and StartByArray attach the children to a ViReceiveProperty instead of starting them
 * from a stream.
 */
using UnityEngine;

public class ReceiveDataCraftBattleResult : ViReceiveDataNode
{
	public ViReceiveDataUInt8 FightResult = new ViReceiveDataUInt8();

	public ViReceiveDataUInt32 RewardGold = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 RewardScore = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 ShowConditionID = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 ServantRewardStar = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 ConditonRewardStar = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 DefaultRewardStar = new ViReceiveDataUInt32();

	/// <summary>
	/// Array child whose elements are ReceiveDataRewardItems nodes paired with the RewardItems
	/// type; it comes last in every pass, after all the scalar fields.
	/// </summary>
	public ViReceiveDataArray<ReceiveDataRewardItems, RewardItems> TreasureItemsList = new ViReceiveDataArray<ReceiveDataRewardItems, RewardItems>();

	/// <summary>
	/// Equals the number of child fields declared above, eight; keep it in step if a field is added
	/// or removed.
	/// </summary>
	public static readonly int SIZE = 8;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		// Every child gets the same IS in field order, so reordering these calls changes which
		// child is handed the stream at which point; Parent is assigned only after each child's
		// Start has returned.
		this.FightResult.Start(channel, IS, entity);
		this.FightResult.Parent = this;
		this.RewardGold.Start(channel, IS, entity);
		this.RewardGold.Parent = this;
		this.RewardScore.Start(channel, IS, entity);
		this.RewardScore.Parent = this;
		this.ShowConditionID.Start(channel, IS, entity);
		this.ShowConditionID.Parent = this;
		this.ServantRewardStar.Start(channel, IS, entity);
		this.ServantRewardStar.Parent = this;
		this.ConditonRewardStar.Start(channel, IS, entity);
		this.ConditonRewardStar.Parent = this;
		this.DefaultRewardStar.Start(channel, IS, entity);
		this.DefaultRewardStar.Parent = this;
		this.TreasureItemsList.Start(channel, IS, entity);
		this.TreasureItemsList.Parent = this;
	}

	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		this.FightResult.Start(channelMask, IS, entity);
		this.FightResult.Parent = this;
		this.RewardGold.Start(channelMask, IS, entity);
		this.RewardGold.Parent = this;
		this.RewardScore.Start(channelMask, IS, entity);
		this.RewardScore.Parent = this;
		this.ShowConditionID.Start(channelMask, IS, entity);
		this.ShowConditionID.Parent = this;
		this.ServantRewardStar.Start(channelMask, IS, entity);
		this.ServantRewardStar.Parent = this;
		this.ConditonRewardStar.Start(channelMask, IS, entity);
		this.ConditonRewardStar.Parent = this;
		this.DefaultRewardStar.Start(channelMask, IS, entity);
		this.DefaultRewardStar.Parent = this;
		this.TreasureItemsList.Start(channelMask, IS, entity);
		this.TreasureItemsList.Parent = this;
	}

	public override void End(ViEntity entity)
	{
		this.FightResult.End(entity);
		this.RewardGold.End(entity);
		this.RewardScore.End(entity);
		this.ShowConditionID.End(entity);
		this.ServantRewardStar.End(entity);
		this.ConditonRewardStar.End(entity);
		this.DefaultRewardStar.End(entity);
		this.TreasureItemsList.End(entity);
		// The base End runs only after every child has been ended.
		base.End(entity);
	}

	public override void Clear()
	{
		this.FightResult.Clear();
		this.RewardGold.Clear();
		this.RewardScore.Clear();
		this.ShowConditionID.Clear();
		this.ServantRewardStar.Clear();
		this.ConditonRewardStar.Clear();
		this.DefaultRewardStar.Clear();
		this.TreasureItemsList.Clear();
		base.Clear();
	}

	/// <summary>
	/// Only registers the children with the given mask and property; unlike Start, it neither
	/// touches a stream nor sets Parent.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		this.FightResult.RegisterTo(channelMask, property);
		this.RewardGold.RegisterTo(channelMask, property);
		this.RewardScore.RegisterTo(channelMask, property);
		this.ShowConditionID.RegisterTo(channelMask, property);
		this.ServantRewardStar.RegisterTo(channelMask, property);
		this.ConditonRewardStar.RegisterTo(channelMask, property);
		this.DefaultRewardStar.RegisterTo(channelMask, property);
		this.TreasureItemsList.RegisterTo(channelMask, property);
	}

	public override void StartByArray()
	{
		// Passes ViConstValueDefine.MAX_UINT16 as the mask and this node itself as the property,
		// so each child registers back into its own parent.
		this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
}
