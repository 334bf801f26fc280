/*
 * Holds the received form of a player's accumulate state: a UInt64 LastAccumulateTime and a UInt32
 * TotalAccumulateValue. Both Start overloads start the time field before the total and set each
 * field's Parent after its Start. End, Clear and RegisterTo forward to both fields. The implicit
 * operator copies the two numbers into a plain PlayerAccumulateDataProperty.
 */
using UnityEngine;

public class ReceiveDataPlayerAccumulateDataProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt64 LastAccumulateTime = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 TotalAccumulateValue = new ViReceiveDataUInt32();
	public ReceiveDataPlayerAccumulateDataProperty () {}
	/// <summary>
	/// 2 counts one per value field.
	/// </summary>
	public static readonly int SIZE = 2;
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		LastAccumulateTime.Start(channel, IS, entity);
		LastAccumulateTime.Parent = this;
		TotalAccumulateValue.Start(channel, IS, entity);
		TotalAccumulateValue.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		LastAccumulateTime.Start(channelMask, IS, entity);
		LastAccumulateTime.Parent = this;
		TotalAccumulateValue.Start(channelMask, IS, entity);
		TotalAccumulateValue.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		LastAccumulateTime.End(entity);
		TotalAccumulateValue.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		LastAccumulateTime.Clear();
		TotalAccumulateValue.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		LastAccumulateTime.RegisterTo(channelMask, property);
		TotalAccumulateValue.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// LastAccumulateTime stays a 64-bit ulong and TotalAccumulateValue a 32-bit uint, matching the
	/// received widths, so neither value is narrowed here.
	/// </summary>
	public static implicit operator PlayerAccumulateDataProperty(ReceiveDataPlayerAccumulateDataProperty data)
	{
		return new PlayerAccumulateDataProperty()
		{
			LastAccumulateTime = (ulong)data.LastAccumulateTime,
			TotalAccumulateValue = (uint)data.TotalAccumulateValue,
		};
	}
}
