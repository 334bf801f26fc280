/*
 * Carries two unsigned 32-bit counters for single-charge rewards, CanRewardTimes and
 * HadRewardTimes, through the receive-node lifecycle and converts them into a
 * PlayerSingleChargeRewardProperty.
 */
using System;

public class ReceiveDataPlayerSingleChargeRewardProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 2;
	public ViReceiveDataUInt32 CanRewardTimes = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 HadRewardTimes = new ViReceiveDataUInt32();
	/// <summary>
	/// CanRewardTimes is started before HadRewardTimes on the shared stream, and each gets this
	/// node as its Parent after its Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		CanRewardTimes.Start(channel, IS,entity);CanRewardTimes.Parent = this;
		HadRewardTimes.Start(channel, IS,entity);HadRewardTimes.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		CanRewardTimes.Start(channelMask, IS,entity);CanRewardTimes.Parent = this;
		HadRewardTimes.Start(channelMask, IS,entity);HadRewardTimes.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		CanRewardTimes.End(entity);
		HadRewardTimes.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		CanRewardTimes.Clear();
		HadRewardTimes.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		CanRewardTimes.RegisterTo(channelMask, property);
		HadRewardTimes.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Both counters are copied as UInt32 values, so a count of 3 read into CanRewardTimes becomes
	/// 3 in the result and stays 3 even if the receive field later changes.
	/// </summary>
	public static implicit operator PlayerSingleChargeRewardProperty(ReceiveDataPlayerSingleChargeRewardProperty data)
	{
		PlayerSingleChargeRewardProperty ret = new PlayerSingleChargeRewardProperty();
		ret.CanRewardTimes = (UInt32) data.CanRewardTimes;
		ret.HadRewardTimes = (UInt32) data.HadRewardTimes;
		return ret;
	}
}
