/*
 * Converts primitives and strings to and from a little-endian byte layout. ViOStream appends into
 * a growing list and GetBuffer copies it out; ViIStream walks a byte array with a cursor and
 * throws when a read would overrun. ViStringIStream instead parses whitespace-separated text
 * tokens with the invariant culture. Reads must use the same types in the same order as the
 * writes, since the bytes record no types.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;

/// <summary>
/// The binary form of every record: each primitive at its fixed width, little-endian; a string as
/// its UTF-8 byte length (Int32) and then its bytes.
/// </summary>
public class ViOStream
{
	private List<byte> _buffer = new List<byte>();

	public byte[] GetBuffer()
	{
		// Returns a new array on each call, so later appends do not change arrays already
		// returned.
		return _buffer.ToArray();
	}

	/// <summary>
	/// The cast keeps the bit pattern: -1 is written as 0xFF.
	/// </summary>
	public void Append(sbyte value) { _buffer.Add((byte)value); }
	public void Append(byte value) { _buffer.Add(value); }
	public void Append(Int16 value) { Span<byte> bytes = stackalloc byte[2]; BinaryPrimitives.WriteInt16LittleEndian(bytes, value); _buffer.AddRange(bytes); }
	public void Append(UInt16 value) { Span<byte> bytes = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(bytes, value); _buffer.AddRange(bytes); }
	/// <summary>
	/// For example, 258 is written as the bytes 02 01 00 00.
	/// </summary>
	public void Append(Int32 value) { Span<byte> bytes = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(bytes, value); _buffer.AddRange(bytes); }
	public void Append(UInt32 value) { Span<byte> bytes = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(bytes, value); _buffer.AddRange(bytes); }
	public void Append(Int64 value) { Span<byte> bytes = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(bytes, value); _buffer.AddRange(bytes); }
	public void Append(UInt64 value) { Span<byte> bytes = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(bytes, value); _buffer.AddRange(bytes); }
	/// <summary>
	/// Writes the IEEE 754 single-precision bits, low byte first.
	/// </summary>
	public void Append(float value) { Span<byte> bytes = stackalloc byte[4]; BinaryPrimitives.WriteSingleLittleEndian(bytes, value); _buffer.AddRange(bytes); }
	public void Append(string value)
	{
		// A null string throws in GetBytes, and an empty one writes only the length 0; the length
		// counts bytes, so "é" gives 2.
		byte[] bytes = Encoding.UTF8.GetBytes(value);
		Append(bytes.Length);
		_buffer.AddRange(bytes);
	}
}

/// <summary>
/// Reads the layout that ViOStream writes. Reading past the end throws.
/// </summary>
public class ViIStream
{
	private byte[] _buffer;
	private int _position;

	public ViIStream(byte[] buffer)
	{
		// Keeps the caller's array without copying, so later changes to it are seen by later
		// reads.
		_buffer = buffer;
	}

	public int RemainLength { get { return _buffer.Length - _position; } }

	private ReadOnlySpan<byte> Take(int length)
	{
		// A negative length, such as a corrupt string prefix, also throws here, and the position
		// does not move when it does.
		if (length < 0 || length > RemainLength) throw new IndexOutOfRangeException("ViIStream: read past the end");
		// The span points into the buffer instead of copying it, and each caller uses it before
		// returning.
		ReadOnlySpan<byte> bytes = new ReadOnlySpan<byte>(_buffer, _position, length);
		_position += length;
		return bytes;
	}

	/// <summary>
	/// The byte 0xFF reads back as -1.
	/// </summary>
	public void Read(out sbyte value) { value = (sbyte)Take(1)[0]; }
	public void Read(out byte value) { value = Take(1)[0]; }
	public void Read(out Int16 value) { value = BinaryPrimitives.ReadInt16LittleEndian(Take(2)); }
	public void Read(out UInt16 value) { value = BinaryPrimitives.ReadUInt16LittleEndian(Take(2)); }
	public void Read(out Int32 value) { value = BinaryPrimitives.ReadInt32LittleEndian(Take(4)); }
	public void Read(out UInt32 value) { value = BinaryPrimitives.ReadUInt32LittleEndian(Take(4)); }
	public void Read(out Int64 value) { value = BinaryPrimitives.ReadInt64LittleEndian(Take(8)); }
	public void Read(out UInt64 value) { value = BinaryPrimitives.ReadUInt64LittleEndian(Take(8)); }
	public void Read(out float value) { value = BinaryPrimitives.ReadSingleLittleEndian(Take(4)); }
	public void Read(out string value)
	{
		int length;
		Read(out length);
		// Invalid UTF-8 bytes decode to replacement characters rather than throwing.
		value = Encoding.UTF8.GetString(Take(length));
	}
}

/// <summary>
/// Reads whitespace-separated tokens. Each Read takes the next token and returns false when none is
/// left or it does not parse as that type; the token is used up either way.
/// </summary>
public class ViStringIStream
{
	private string[] _tokens;
	private int _index;

	public ViStringIStream(string text)
	{
		// A null separator splits on any whitespace, and RemoveEmptyEntries drops the gaps, so "1
		// 2\n3" gives three tokens.
		_tokens = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
	}

	private bool Next(out string token)
	{
		// The index advances even when the token later fails to parse.
		token = _index < _tokens.Length ? _tokens[_index++] : null;
		return token != null;
	}

	private bool Parse<T>(out T value, NumberStyles style = NumberStyles.Integer) where T : struct, INumber<T>
	{
		string token;
		value = default(T);
		// Integer style allows surrounding whitespace and a leading sign; "1.5", or "300" read as
		// a byte, fails and leaves value at 0.
		return Next(out token) && T.TryParse(token, style, CultureInfo.InvariantCulture, out value);
	}

	public bool Read(out sbyte value) { return Parse(out value); }
	public bool Read(out byte value) { return Parse(out value); }
	public bool Read(out Int16 value) { return Parse(out value); }
	public bool Read(out UInt16 value) { return Parse(out value); }
	public bool Read(out Int32 value) { return Parse(out value); }
	public bool Read(out UInt32 value) { return Parse(out value); }
	public bool Read(out Int64 value) { return Parse(out value); }
	public bool Read(out UInt64 value) { return Parse(out value); }
	/// <summary>
	/// Float style accepts decimals and exponents such as "1.5e3", with a dot as the decimal
	/// separator under the invariant culture.
	/// </summary>
	public bool Read(out float value) { return Parse(out value, NumberStyles.Float); }
	/// <summary>
	/// Returns the raw token, so a string written with spaces comes back as separate tokens.
	/// </summary>
	public bool Read(out string value) { return Next(out value); }
}
