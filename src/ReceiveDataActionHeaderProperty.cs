/*
 * Holds the received form of an action header, made of eleven scalar fields. These are UInt32
 * identifiers and type codes, strings for name, note and time text, and UInt8 state, time-type and
 * calc-type codes. Start starts each field in declaration order and then sets its Parent, and End
 * and Clear follow the same order ahead of the base call. The implicit operator copies the values
 * into a plain ActionHeaderProperty.
 */
using System;
using UnityEngine;

public class ReceiveDataActionHeaderProperty : ViReceiveDataNode
{
	/// <summary>
	/// Start, End, Clear, RegisterTo and the conversion all use the order in which the fields are
	/// declared, so a new field has to be added to all five to keep them in step.
	/// </summary>
	public ViReceiveDataUInt32 ActionType = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
	public ViReceiveDataString Name = new ViReceiveDataString();
	public ViReceiveDataString Note = new ViReceiveDataString();
	public ViReceiveDataUInt8 State = new ViReceiveDataUInt8();
	public ViReceiveDataUInt32 AccumulateType = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 Index = new ViReceiveDataUInt32();
	public ViReceiveDataUInt8 TimeType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt8 CalcType = new ViReceiveDataUInt8();
	public ViReceiveDataString StartTime = new ViReceiveDataString();
	public ViReceiveDataString EndTime = new ViReceiveDataString();
	public ReceiveDataActionHeaderProperty () {}
	/// <summary>
	/// 11 matches the eleven value fields declared above, one per field.
	/// </summary>
	public static readonly int SIZE = 11;
	/// <summary>
	/// Each field gets the same channel, stream and entity, and its Parent is assigned only after
	/// that field's Start returns.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ActionType.Start(channel, IS, entity);
		ActionType.Parent = this;
		ID.Start(channel, IS, entity);
		ID.Parent = this;
		Name.Start(channel, IS, entity);
		Name.Parent = this;
		Note.Start(channel, IS, entity);
		Note.Parent = this;
		State.Start(channel, IS, entity);
		State.Parent = this;
		AccumulateType.Start(channel, IS, entity);
		AccumulateType.Parent = this;
		Index.Start(channel, IS, entity);
		Index.Parent = this;
		TimeType.Start(channel, IS, entity);
		TimeType.Parent = this;
		CalcType.Start(channel, IS, entity);
		CalcType.Parent = this;
		StartTime.Start(channel, IS, entity);
		StartTime.Parent = this;
		EndTime.Start(channel, IS, entity);
		EndTime.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ActionType.Start(channelMask, IS, entity);
		ActionType.Parent = this;
		ID.Start(channelMask, IS, entity);
		ID.Parent = this;
		Name.Start(channelMask, IS, entity);
		Name.Parent = this;
		Note.Start(channelMask, IS, entity);
		Note.Parent = this;
		State.Start(channelMask, IS, entity);
		State.Parent = this;
		AccumulateType.Start(channelMask, IS, entity);
		AccumulateType.Parent = this;
		Index.Start(channelMask, IS, entity);
		Index.Parent = this;
		TimeType.Start(channelMask, IS, entity);
		TimeType.Parent = this;
		CalcType.Start(channelMask, IS, entity);
		CalcType.Parent = this;
		StartTime.Start(channelMask, IS, entity);
		StartTime.Parent = this;
		EndTime.Start(channelMask, IS, entity);
		EndTime.Parent = this;
	}
	/// <summary>
	/// Ends the fields first and then calls base.End, mirroring Clear below.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ActionType.End(entity);
		ID.End(entity);
		Name.End(entity);
		Note.End(entity);
		State.End(entity);
		AccumulateType.End(entity);
		Index.End(entity);
		TimeType.End(entity);
		CalcType.End(entity);
		StartTime.End(entity);
		EndTime.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		ActionType.Clear();
		ID.Clear();
		Name.Clear();
		Note.Clear();
		State.Clear();
		AccumulateType.Clear();
		Index.Clear();
		TimeType.Clear();
		CalcType.Clear();
		StartTime.Clear();
		EndTime.Clear();
		base.Clear();
	}
	/// <summary>
	/// Forwards the mask and target to all eleven fields without touching Parent.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ActionType.RegisterTo(channelMask, property);
		ID.RegisterTo(channelMask, property);
		Name.RegisterTo(channelMask, property);
		Note.RegisterTo(channelMask, property);
		State.RegisterTo(channelMask, property);
		AccumulateType.RegisterTo(channelMask, property);
		Index.RegisterTo(channelMask, property);
		TimeType.RegisterTo(channelMask, property);
		CalcType.RegisterTo(channelMask, property);
		StartTime.RegisterTo(channelMask, property);
		EndTime.RegisterTo(channelMask, property);
	}
	/// <summary>
	/// Registers all eleven fields with this header as the target, using
	/// ViConstValueDefine.MAX_UINT16 as the mask.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// StartTime and EndTime are copied as strings exactly as received, with no date parsing here.
	/// Each call returns a new ActionHeaderProperty.
	/// </summary>
	public static implicit operator ActionHeaderProperty(ReceiveDataActionHeaderProperty data)
	{
		return new ActionHeaderProperty()
		{
			ActionType = (uint)data.ActionType,
			ID = (uint)data.ID,
			Name = (string)data.Name,
			Note = (string)data.Note,
			State = (byte)data.State,
			AccumulateType = (uint)data.AccumulateType,
			Index = (uint)data.Index,
			TimeType = (byte)data.TimeType,
			CalcType = (byte)data.CalcType,
			StartTime = (string)data.StartTime,
			EndTime = (string)data.EndTime,
		};
	}
}
