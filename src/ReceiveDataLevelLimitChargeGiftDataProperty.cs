/*
 * Describes a level-limited charge gift entry as ten receive fields: seven unsigned 32-bit values,
 * two strings, one byte-sized State and a nested reward-item list. The two Start overloads start
 * the fields in declaration order on one shared stream and link each to this node. End and Clear
 * tear the fields down in the same order before calling the base class, and RegisterTo forwards
 * registration without involving the base. The implicit operator then produces a standalone
 * LevelLimitChargeGiftDataProperty.
 */
using System;

public class ReceiveDataLevelLimitChargeGiftDataProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 33;
	public ViReceiveDataUInt32 ActionType = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
	public ViReceiveDataString Name = new ViReceiveDataString();
	public ViReceiveDataString Note = new ViReceiveDataString();
	public ViReceiveDataUInt8 State = new ViReceiveDataUInt8();
	public ViReceiveDataUInt32 Level = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 LimitTimeSeconds = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ChargeID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ChargeRMB = new ViReceiveDataUInt32();
	public ReceiveDataRewardItemsList RewardItemsList = new ReceiveDataRewardItemsList();
	/// <summary>
	/// ActionType is started first and RewardItemsList last, and every child is handed the same IS.
	/// A new field needs its call added in both Start overloads and also in End, Clear, RegisterTo
	/// and the conversion, or any step that misses it leaves that field untouched.
	/// </summary>
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		ActionType.Start(channel, IS,entity);ActionType.Parent = this;
		ID.Start(channel, IS,entity);ID.Parent = this;
		Name.Start(channel, IS,entity);Name.Parent = this;
		Note.Start(channel, IS,entity);Note.Parent = this;
		State.Start(channel, IS,entity);State.Parent = this;
		Level.Start(channel, IS,entity);Level.Parent = this;
		LimitTimeSeconds.Start(channel, IS,entity);LimitTimeSeconds.Parent = this;
		ChargeID.Start(channel, IS,entity);ChargeID.Parent = this;
		ChargeRMB.Start(channel, IS,entity);ChargeRMB.Parent = this;
		RewardItemsList.Start(channel, IS,entity);RewardItemsList.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		ActionType.Start(channelMask, IS,entity);ActionType.Parent = this;
		ID.Start(channelMask, IS,entity);ID.Parent = this;
		Name.Start(channelMask, IS,entity);Name.Parent = this;
		Note.Start(channelMask, IS,entity);Note.Parent = this;
		State.Start(channelMask, IS,entity);State.Parent = this;
		Level.Start(channelMask, IS,entity);Level.Parent = this;
		LimitTimeSeconds.Start(channelMask, IS,entity);LimitTimeSeconds.Parent = this;
		ChargeID.Start(channelMask, IS,entity);ChargeID.Parent = this;
		ChargeRMB.Start(channelMask, IS,entity);ChargeRMB.Parent = this;
		RewardItemsList.Start(channelMask, IS,entity);RewardItemsList.Parent = this;
	}
	/// <summary>
	/// Children end in declaration order, and base.End runs after the last one, RewardItemsList.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ActionType.End(entity);
		ID.End(entity);
		Name.End(entity);
		Note.End(entity);
		State.End(entity);
		Level.End(entity);
		LimitTimeSeconds.End(entity);
		ChargeID.End(entity);
		ChargeRMB.End(entity);
		RewardItemsList.End(entity);
		base.End(entity);
	}
	/// <summary>
	/// Clear follows the same order as End and likewise finishes with the base class.
	/// </summary>
	public override void Clear()
	{
		ActionType.Clear();
		ID.Clear();
		Name.Clear();
		Note.Clear();
		State.Clear();
		Level.Clear();
		LimitTimeSeconds.Clear();
		ChargeID.Clear();
		ChargeRMB.Clear();
		RewardItemsList.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ActionType.RegisterTo(channelMask, property);
		ID.RegisterTo(channelMask, property);
		Name.RegisterTo(channelMask, property);
		Note.RegisterTo(channelMask, property);
		State.RegisterTo(channelMask, property);
		Level.RegisterTo(channelMask, property);
		LimitTimeSeconds.RegisterTo(channelMask, property);
		ChargeID.RegisterTo(channelMask, property);
		ChargeRMB.RegisterTo(channelMask, property);
		RewardItemsList.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// State arrives as ViReceiveDataUInt8 and is cast to Byte, so it holds 0 to 255. The nested
	/// list goes through the RewardItemsList conversion of ReceiveDataRewardItemsList.
	/// </summary>
	public static implicit operator LevelLimitChargeGiftDataProperty(ReceiveDataLevelLimitChargeGiftDataProperty data)
	{
		LevelLimitChargeGiftDataProperty ret = new LevelLimitChargeGiftDataProperty();
		ret.ActionType = (UInt32) data.ActionType;
		ret.ID = (UInt32) data.ID;
		ret.Name = (string) data.Name;
		ret.Note = (string) data.Note;
		ret.State = (Byte) data.State;
		ret.Level = (UInt32) data.Level;
		ret.LimitTimeSeconds = (UInt32) data.LimitTimeSeconds;
		ret.ChargeID = (UInt32) data.ChargeID;
		ret.ChargeRMB = (UInt32) data.ChargeRMB;
		ret.RewardItemsList =  (RewardItemsList) data.RewardItemsList;
		return ret;
	}
}
