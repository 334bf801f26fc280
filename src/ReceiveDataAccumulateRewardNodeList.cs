/*
 * Holds a fixed-size array of sixteen received reward tiers, stored as named fields Element0 to
 * Element15 rather than as a C# array. Every lifecycle method fans out over the slots in index
 * order. Both Start overloads start slot n and then set its Parent, End and Clear finish all
 * sixteen slots before the base call, and RegisterTo forwards the mask and target to each slot.
 * The indexer maps an int to a slot, and the implicit operator copies all sixteen into a plain
 * AccumulateRewardNodeList through each node's own conversion.
 */
using UnityEngine;

public class ReceiveDataAccumulateRewardNodeList : ViReceiveDataNode
{
	/// <summary>
	/// Each slot is created here along with the list, and no code in this class replaces one, so
	/// from this class's side every slot is non-null.
	/// </summary>
	public ReceiveDataAccumulateRewardNode Element0 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element1 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element2 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element3 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element4 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element5 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element6 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element7 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element8 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element9 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element10 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element11 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element12 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element13 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element14 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNode Element15 = new ReceiveDataAccumulateRewardNode();
	public ReceiveDataAccumulateRewardNodeList () {}
	/// <summary>
	/// 400 is Count times ReceiveDataAccumulateRewardNode.SIZE: 16 × 25.
	/// </summary>
	public static readonly int SIZE = 400;
	/// <summary>
	/// Count is fixed at 16 and must match the number of ElementN fields and indexer cases, so
	/// adding a slot means updating every method below.
	/// </summary>
	public static readonly int Count = 16;
	/// <summary>
	/// Slots are started strictly from 0 to 15, so with a shared stream slot 0 sees its data first.
	/// Parent is set right after each slot's Start, not before it.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		Element0.Start(channel, IS, entity);
		Element0.Parent = this;
		Element1.Start(channel, IS, entity);
		Element1.Parent = this;
		Element2.Start(channel, IS, entity);
		Element2.Parent = this;
		Element3.Start(channel, IS, entity);
		Element3.Parent = this;
		Element4.Start(channel, IS, entity);
		Element4.Parent = this;
		Element5.Start(channel, IS, entity);
		Element5.Parent = this;
		Element6.Start(channel, IS, entity);
		Element6.Parent = this;
		Element7.Start(channel, IS, entity);
		Element7.Parent = this;
		Element8.Start(channel, IS, entity);
		Element8.Parent = this;
		Element9.Start(channel, IS, entity);
		Element9.Parent = this;
		Element10.Start(channel, IS, entity);
		Element10.Parent = this;
		Element11.Start(channel, IS, entity);
		Element11.Parent = this;
		Element12.Start(channel, IS, entity);
		Element12.Parent = this;
		Element13.Start(channel, IS, entity);
		Element13.Parent = this;
		Element14.Start(channel, IS, entity);
		Element14.Parent = this;
		Element15.Start(channel, IS, entity);
		Element15.Parent = this;
	}
	/// <summary>
	/// Walks the slots the same way as the channel overload, passing the channel mask to each slot
	/// unchanged.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		Element0.Start(channelMask, IS, entity);
		Element0.Parent = this;
		Element1.Start(channelMask, IS, entity);
		Element1.Parent = this;
		Element2.Start(channelMask, IS, entity);
		Element2.Parent = this;
		Element3.Start(channelMask, IS, entity);
		Element3.Parent = this;
		Element4.Start(channelMask, IS, entity);
		Element4.Parent = this;
		Element5.Start(channelMask, IS, entity);
		Element5.Parent = this;
		Element6.Start(channelMask, IS, entity);
		Element6.Parent = this;
		Element7.Start(channelMask, IS, entity);
		Element7.Parent = this;
		Element8.Start(channelMask, IS, entity);
		Element8.Parent = this;
		Element9.Start(channelMask, IS, entity);
		Element9.Parent = this;
		Element10.Start(channelMask, IS, entity);
		Element10.Parent = this;
		Element11.Start(channelMask, IS, entity);
		Element11.Parent = this;
		Element12.Start(channelMask, IS, entity);
		Element12.Parent = this;
		Element13.Start(channelMask, IS, entity);
		Element13.Parent = this;
		Element14.Start(channelMask, IS, entity);
		Element14.Parent = this;
		Element15.Start(channelMask, IS, entity);
		Element15.Parent = this;
	}
	/// <summary>
	/// All sixteen slots are ended before base.End runs for the list itself.
	/// </summary>
	public override void End(ViEntity entity)
	{
		Element0.End(entity);
		Element1.End(entity);
		Element2.End(entity);
		Element3.End(entity);
		Element4.End(entity);
		Element5.End(entity);
		Element6.End(entity);
		Element7.End(entity);
		Element8.End(entity);
		Element9.End(entity);
		Element10.End(entity);
		Element11.End(entity);
		Element12.End(entity);
		Element13.End(entity);
		Element14.End(entity);
		Element15.End(entity);
		base.End(entity);
	}
	/// <summary>
	/// Clears the slots in the same order as End, then clears the list's own base state.
	/// </summary>
	public override void Clear()
	{
		Element0.Clear();
		Element1.Clear();
		Element2.Clear();
		Element3.Clear();
		Element4.Clear();
		Element5.Clear();
		Element6.Clear();
		Element7.Clear();
		Element8.Clear();
		Element9.Clear();
		Element10.Clear();
		Element11.Clear();
		Element12.Clear();
		Element13.Clear();
		Element14.Clear();
		Element15.Clear();
		base.Clear();
	}
	/// <summary>
	/// Only forwards to the slots. Unlike Start it sets no Parent, and it calls nothing on the base
	/// class.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		Element0.RegisterTo(channelMask, property);
		Element1.RegisterTo(channelMask, property);
		Element2.RegisterTo(channelMask, property);
		Element3.RegisterTo(channelMask, property);
		Element4.RegisterTo(channelMask, property);
		Element5.RegisterTo(channelMask, property);
		Element6.RegisterTo(channelMask, property);
		Element7.RegisterTo(channelMask, property);
		Element8.RegisterTo(channelMask, property);
		Element9.RegisterTo(channelMask, property);
		Element10.RegisterTo(channelMask, property);
		Element11.RegisterTo(channelMask, property);
		Element12.RegisterTo(channelMask, property);
		Element13.RegisterTo(channelMask, property);
		Element14.RegisterTo(channelMask, property);
		Element15.RegisterTo(channelMask, property);
	}
	/// <summary>
	/// Passes ViConstValueDefine.MAX_UINT16 as the mask and this list as the target, so each slot
	/// registers its children with this list.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// Gives read-only access by position. There is no setter, so slots can only be replaced
	/// through their ElementN fields.
	/// </summary>
	public ReceiveDataAccumulateRewardNode this[int index]
	{
		get
		{
			// Valid indexes are 0 to 15; for example, index 3 returns Element3.
			switch (index)
			{
				case 0: return Element0;
				case 1: return Element1;
				case 2: return Element2;
				case 3: return Element3;
				case 4: return Element4;
				case 5: return Element5;
				case 6: return Element6;
				case 7: return Element7;
				case 8: return Element8;
				case 9: return Element9;
				case 10: return Element10;
				case 11: return Element11;
				case 12: return Element12;
				case 13: return Element13;
				case 14: return Element14;
				case 15: return Element15;
				// Any index outside 0 to 15, such as -1 or 16, falls back to Element0 instead of
				// throwing, so a caller cannot tell an out-of-range index from the result.
				default: return Element0;
			}
		}
	}
	/// <summary>
	/// Builds a new AccumulateRewardNodeList on each call. Every slot is converted with
	/// ReceiveDataAccumulateRewardNode's implicit operator, which in turn converts MinValue and
	/// RewardItemList.
	/// </summary>
	public static implicit operator AccumulateRewardNodeList(ReceiveDataAccumulateRewardNodeList data)
	{
		return new AccumulateRewardNodeList()
		{
			Element0 = (AccumulateRewardNode)data.Element0,
			Element1 = (AccumulateRewardNode)data.Element1,
			Element2 = (AccumulateRewardNode)data.Element2,
			Element3 = (AccumulateRewardNode)data.Element3,
			Element4 = (AccumulateRewardNode)data.Element4,
			Element5 = (AccumulateRewardNode)data.Element5,
			Element6 = (AccumulateRewardNode)data.Element6,
			Element7 = (AccumulateRewardNode)data.Element7,
			Element8 = (AccumulateRewardNode)data.Element8,
			Element9 = (AccumulateRewardNode)data.Element9,
			Element10 = (AccumulateRewardNode)data.Element10,
			Element11 = (AccumulateRewardNode)data.Element11,
			Element12 = (AccumulateRewardNode)data.Element12,
			Element13 = (AccumulateRewardNode)data.Element13,
			Element14 = (AccumulateRewardNode)data.Element14,
			Element15 = (AccumulateRewardNode)data.Element15,
		};
	}
}
