/*
 * Wraps a faction tech level and experience as two signed 32-bit receive fields that are started,
 * ended, cleared and registered together, and converted by value into a FactionTechProperty.
 */
using System;

public class ReceiveDataFactionTechProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 2;
	public ViReceiveDataInt32 TechLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 TechExp = new ViReceiveDataInt32();
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		TechLevel.Start(channel, IS,entity);TechLevel.Parent = this;
		TechExp.Start(channel, IS,entity);TechExp.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		TechLevel.Start(channelMask, IS,entity);TechLevel.Parent = this;
		TechExp.Start(channelMask, IS,entity);TechExp.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		TechLevel.End(entity);
		TechExp.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		TechLevel.Clear();
		TechExp.Clear();
		base.Clear();
	}
	/// <summary>
	/// Forwards the same channelMask and property to both fields, TechLevel first; StartByArray
	/// reuses this with this node as the property.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		TechLevel.RegisterTo(channelMask, property);
		TechExp.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Each call allocates a new FactionTechProperty, so later changes to the receive fields do not
	/// reach an object already returned.
	/// </summary>
	public static implicit operator FactionTechProperty(ReceiveDataFactionTechProperty data)
	{
		FactionTechProperty ret = new FactionTechProperty();
		ret.TechLevel = (Int32) data.TechLevel;
		ret.TechExp = (Int32) data.TechExp;
		return ret;
	}
}
