/*
 * Reads records from a ViIStream into a tree of receive nodes: value leaves hold one primitive
 * each, and arrays hold child nodes created afresh on every read. A leaf or an array reads only
 * when its channel mask overlaps the channel or mask passed to Start. Otherwise it consumes no
 * bytes, so the stream must not hold that field for that channel, or every later read is
 * misaligned. Start reads, End passes the end call down to array elements, and Clear resets
 * values. RegisterTo sets the mask and appends the node to a ViReceiveProperty list.
 */
using System;
using System.Collections.Generic;

public static class ViConstValueDefine
{
	/// <summary>
	/// UInt16.MaxValue, that is 0xFFFF, with all sixteen channel bits set.
	/// </summary>
	public const UInt16 MAX_UINT16 = UInt16.MaxValue;
}

/// <summary>
/// What leaves and arrays register to, in the order they register.
/// </summary>
public class ViReceiveProperty
{
	private List<ViReceiveData> _dataList = new List<ViReceiveData>();

	public int RegisteredCount { get { return _dataList.Count; } }

	/// <summary>
	/// Appends with no duplicate check, so registering the same data twice counts it twice.
	/// </summary>
	public void Register(ViReceiveData data)
	{
		_dataList.Add(data);
	}
}

/// <summary>
/// A record taken from the server's stream field by field. Each node registers its fields to
/// itself when it is made as an array element.
/// </summary>
public class ViReceiveDataNode : ViReceiveProperty
{
	/// <summary>
	/// ViReceiveDataArray sets this to the array that made the node; otherwise it stays null.
	/// </summary>
	public ViReceiveDataNode Parent;

	public virtual void Start(byte channel, ViIStream IS, ViEntity entity) { }
	public virtual void Start(UInt16 channelMask, ViIStream IS, ViEntity entity) { }
	public virtual void End(ViEntity entity) { }
	public virtual void Clear() { }
	/// <summary>
	/// Called on each new array element before its Start reads it, so anything it sets up is in
	/// place for the read.
	/// </summary>
	public virtual void StartByArray() { }
}

/// <summary>
/// A leaf or an array: it reads only on the channels of its mask (bit 1 << channel). One never
/// registered takes every channel.
/// </summary>
public abstract class ViReceiveData : ViReceiveDataNode
{
	private UInt16 _channelMask = ViConstValueDefine.MAX_UINT16;

	public void RegisterTo(UInt16 channelMask, ViReceiveProperty property)
	{
		// Overwrites any earlier mask, and the node is added to property again on every call.
		_channelMask = channelMask;
		property.Register(this);
	}

	protected bool Accepts(byte channel)
	{
		// Channel 3 tests bit 0x0008, so with mask 0x0005 (channels 0 and 2) channel 3 is refused;
		// channels 16 to 31 fall outside the UInt16 mask and are always refused.
		return (_channelMask & (1 << channel)) != 0;
	}

	protected bool Accepts(UInt16 channelMask)
	{
		// Any overlap is enough: mask 0x0006 against 0x0004 accepts, and an empty mask accepts
		// nothing.
		return (_channelMask & channelMask) != 0;
	}
}

public abstract class ViReceiveDataValue<T> : ViReceiveData
{
	protected T _value;

	public T Value { get { return _value; } }

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		// A refused channel leaves the old value in place and reads no bytes.
		if (Accepts(channel)) Read(IS, out _value);
	}

	public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
	{
		if (Accepts(channelMask)) Read(IS, out _value);
	}

	public override void Clear()
	{
		// Strings go back to null and vectors to all-zero.
		_value = default(T);
	}

	protected abstract void Read(ViIStream IS, out T value);
}

public class ViReceiveDataInt8 : ViReceiveDataValue<sbyte>
{
	protected override void Read(ViIStream IS, out sbyte value) { Int8Serializer.Read(IS, out value); }
	/// <summary>
	/// Reads data.Value, so converting a null instance throws NullReferenceException.
	/// </summary>
	public static implicit operator sbyte(ViReceiveDataInt8 data) { return data.Value; }
}
public class ViReceiveDataUInt8 : ViReceiveDataValue<byte>
{
	protected override void Read(ViIStream IS, out byte value) { UInt8Serializer.Read(IS, out value); }
	public static implicit operator byte(ViReceiveDataUInt8 data) { return data.Value; }
}
public class ViReceiveDataInt16 : ViReceiveDataValue<Int16>
{
	protected override void Read(ViIStream IS, out Int16 value) { Int16Serializer.Read(IS, out value); }
	public static implicit operator Int16(ViReceiveDataInt16 data) { return data.Value; }
}
public class ViReceiveDataUInt16 : ViReceiveDataValue<UInt16>
{
	protected override void Read(ViIStream IS, out UInt16 value) { UInt16Serializer.Read(IS, out value); }
	public static implicit operator UInt16(ViReceiveDataUInt16 data) { return data.Value; }
}
public class ViReceiveDataInt32 : ViReceiveDataValue<Int32>
{
	protected override void Read(ViIStream IS, out Int32 value) { Int32Serializer.Read(IS, out value); }
	public static implicit operator Int32(ViReceiveDataInt32 data) { return data.Value; }
}
public class ViReceiveDataUInt32 : ViReceiveDataValue<UInt32>
{
	protected override void Read(ViIStream IS, out UInt32 value) { UInt32Serializer.Read(IS, out value); }
	public static implicit operator UInt32(ViReceiveDataUInt32 data) { return data.Value; }
}
public class ViReceiveDataInt64 : ViReceiveDataValue<Int64>
{
	protected override void Read(ViIStream IS, out Int64 value) { Int64Serializer.Read(IS, out value); }
	public static implicit operator Int64(ViReceiveDataInt64 data) { return data.Value; }
}
public class ViReceiveDataUInt64 : ViReceiveDataValue<UInt64>
{
	protected override void Read(ViIStream IS, out UInt64 value) { UInt64Serializer.Read(IS, out value); }
	public static implicit operator UInt64(ViReceiveDataUInt64 data) { return data.Value; }
}
public class ViReceiveDataString : ViReceiveDataValue<string>
{
	protected override void Read(ViIStream IS, out string value) { StringSerializer.Read(IS, out value); }
	public static implicit operator string(ViReceiveDataString data) { return data.Value; }
}
public class ViReceiveDataVector3 : ViReceiveDataValue<ViVector3>
{
	protected override void Read(ViIStream IS, out ViVector3 value) { ViVector3Serializer.Read(IS, out value); }
	public static implicit operator ViVector3(ViReceiveDataVector3 data) { return data.Value; }
}

/// <summary>
/// A list of nodes: an Int32 count, then each element as its node reads it, on the array's
/// channel.
/// </summary>
public class ViReceiveDataArray<TNode, TStruct> : ViReceiveData where TNode : ViReceiveDataNode, new()
{
	private List<TNode> _array = new List<TNode>();

	public int Count { get { return _array.Count; } }
	public TNode this[int index] { get { return _array[index]; } }

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		// Each element reads with the same channel the array accepted and applies its own mask
		// check.
		if (Accepts(channel)) Read(IS, element => element.Start(channel, IS, entity));
	}

	public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
	{
		if (Accepts(channelMask)) Read(IS, element => element.Start(channelMask, IS, entity));
	}

	private void Read(ViIStream IS, Action<TNode> start)
	{
		int count;
		// The count is a signed Int32, so zero or a negative count leaves the array empty after
		// the clear.
		IS.Read(out count);
		// Old elements are dropped rather than reused, so references held to them stop reflecting
		// the array after each read.
		_array.Clear();
		for (int index = 0; index < count; ++index)
		{
			TNode element = new TNode();
			element.StartByArray();
			start(element);
			// Parent is assigned only after Start returns, so while an element reads it still sees
			// Parent as null.
			element.Parent = this;
			_array.Add(element);
		}
	}

	public override void End(ViEntity entity)
	{
		// Elements end in list order, which is the order they were read.
		foreach (TNode element in _array) element.End(entity);
	}

	public override void Clear()
	{
		// Drops the elements without calling their Clear or End.
		_array.Clear();
	}
}
