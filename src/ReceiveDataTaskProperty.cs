/*
 * Keeps a task's state as seven receive-data children: an unsigned TaskID, signed TaskCount and
 * TaskMaxCount, and four single-byte values. Both Start overloads pass the shared stream and
 * entity to the children in declaration order and assign Parent after each one. End and Clear walk
 * them in the same order before calling the base class. StartByArray registers them into this
 * node, and the implicit operator copies their values into a TaskProperty.
 */
using UnityEngine;

public class ReceiveDataTaskProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt32 TaskID = new ViReceiveDataUInt32();

	/// <summary>
	/// TaskCount and TaskMaxCount are signed, unlike TaskID.
	/// </summary>
	public ViReceiveDataInt32 TaskCount = new ViReceiveDataInt32();

	public ViReceiveDataInt32 TaskMaxCount = new ViReceiveDataInt32();

	/// <summary>
	/// This and the next three fields are UInt8 wrappers, read out as byte by the conversion
	/// operator.
	/// </summary>
	public ViReceiveDataUInt8 IsNewTask = new ViReceiveDataUInt8();

	public ViReceiveDataUInt8 IsTaskCompleted = new ViReceiveDataUInt8();

	public ViReceiveDataUInt8 IsTaskReceived = new ViReceiveDataUInt8();

	public ViReceiveDataUInt8 IsTaskFinishd = new ViReceiveDataUInt8();

	/// <summary>
	/// Matches the seven child fields.
	/// </summary>
	public static readonly int SIZE = 7;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		this.TaskID.Start(channel, IS, entity);
		this.TaskID.Parent = this;
		this.TaskCount.Start(channel, IS, entity);
		this.TaskCount.Parent = this;
		this.TaskMaxCount.Start(channel, IS, entity);
		this.TaskMaxCount.Parent = this;
		this.IsNewTask.Start(channel, IS, entity);
		this.IsNewTask.Parent = this;
		this.IsTaskCompleted.Start(channel, IS, entity);
		this.IsTaskCompleted.Parent = this;
		this.IsTaskReceived.Start(channel, IS, entity);
		this.IsTaskReceived.Parent = this;
		this.IsTaskFinishd.Start(channel, IS, entity);
		this.IsTaskFinishd.Parent = this;
	}

	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		// Mirrors the byte-channel overload call for call, passing a ushort mask instead of a
		// single channel.
		this.TaskID.Start(channelMask, IS, entity);
		this.TaskID.Parent = this;
		this.TaskCount.Start(channelMask, IS, entity);
		this.TaskCount.Parent = this;
		this.TaskMaxCount.Start(channelMask, IS, entity);
		this.TaskMaxCount.Parent = this;
		this.IsNewTask.Start(channelMask, IS, entity);
		this.IsNewTask.Parent = this;
		this.IsTaskCompleted.Start(channelMask, IS, entity);
		this.IsTaskCompleted.Parent = this;
		this.IsTaskReceived.Start(channelMask, IS, entity);
		this.IsTaskReceived.Parent = this;
		this.IsTaskFinishd.Start(channelMask, IS, entity);
		this.IsTaskFinishd.Parent = this;
	}

	public override void End(ViEntity entity)
	{
		this.TaskID.End(entity);
		this.TaskCount.End(entity);
		this.TaskMaxCount.End(entity);
		this.IsNewTask.End(entity);
		this.IsTaskCompleted.End(entity);
		this.IsTaskReceived.End(entity);
		this.IsTaskFinishd.End(entity);
		// The base End is reached only after all seven children have been ended.
		base.End(entity);
	}

	public override void Clear()
	{
		this.TaskID.Clear();
		this.TaskCount.Clear();
		this.TaskMaxCount.Clear();
		this.IsNewTask.Clear();
		this.IsTaskCompleted.Clear();
		this.IsTaskReceived.Clear();
		this.IsTaskFinishd.Clear();
		base.Clear();
	}

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		this.TaskID.RegisterTo(channelMask, property);
		this.TaskCount.RegisterTo(channelMask, property);
		this.TaskMaxCount.RegisterTo(channelMask, property);
		this.IsNewTask.RegisterTo(channelMask, property);
		this.IsTaskCompleted.RegisterTo(channelMask, property);
		this.IsTaskReceived.RegisterTo(channelMask, property);
		this.IsTaskFinishd.RegisterTo(channelMask, property);
	}

	public override void StartByArray()
	{
		this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Builds a new TaskProperty from the current values. Each byte value is copied as is, so a
	/// stored 2 stays 2 rather than being reduced to 0 or 1.
	/// </summary>
	public static implicit operator TaskProperty(ReceiveDataTaskProperty data)
	{
		return new TaskProperty
		{
			TaskID = (uint)data.TaskID,
			TaskCount = (int)data.TaskCount,
			TaskMaxCount = (int)data.TaskMaxCount,
			IsNewTask = (byte)data.IsNewTask,
			IsTaskCompleted = (byte)data.IsTaskCompleted,
			IsTaskReceived = (byte)data.IsTaskReceived,
			IsTaskFinishd = (byte)data.IsTaskFinishd
		};
	}
}
