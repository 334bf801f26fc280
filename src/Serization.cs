/*
 * Codecs that write primitive values and a three-component vector to a ViOStream and read them
 * back from a ViIStream or a ViStringIStream. Each Append and Read forwards to the stream overload
 * that matches its declared parameter type, so the serializer chosen decides which overload
 * handles a value. The ViStringIStream reads return the stream's success flag, while the ViIStream
 * reads return nothing. The global using makes the namespace visible across the whole compilation.
 */
global using Vi.Serization;

namespace Vi.Serization
{
	// The leaf codecs of every record: each writes and reads one primitive through the streams.
	public static class Int8Serializer
	{
		/// <summary>
		/// A field should be written and read with the same serializer, since each serializer fixes
		/// the stream overload by its declared type.
		/// </summary>
		public static void Append(ViOStream OS, sbyte value) { OS.Append(value); }
		public static void Read(ViIStream IS, out sbyte value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out sbyte value) { return IS.Read(out value); }
	}
	public static class UInt8Serializer
	{
		public static void Append(ViOStream OS, byte value) { OS.Append(value); }
		public static void Read(ViIStream IS, out byte value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out byte value) { return IS.Read(out value); }
	}
	public static class Int16Serializer
	{
		public static void Append(ViOStream OS, short value) { OS.Append(value); }
		public static void Read(ViIStream IS, out short value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out short value) { return IS.Read(out value); }
	}
	public static class UInt16Serializer
	{
		public static void Append(ViOStream OS, ushort value) { OS.Append(value); }
		public static void Read(ViIStream IS, out ushort value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out ushort value) { return IS.Read(out value); }
	}
	public static class Int32Serializer
	{
		public static void Append(ViOStream OS, int value) { OS.Append(value); }
		public static void Read(ViIStream IS, out int value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out int value) { return IS.Read(out value); }
	}
	public static class UInt32Serializer
	{
		public static void Append(ViOStream OS, uint value) { OS.Append(value); }
		public static void Read(ViIStream IS, out uint value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out uint value) { return IS.Read(out value); }
	}
	public static class Int64Serializer
	{
		public static void Append(ViOStream OS, long value) { OS.Append(value); }
		public static void Read(ViIStream IS, out long value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out long value) { return IS.Read(out value); }
	}
	public static class UInt64Serializer
	{
		public static void Append(ViOStream OS, ulong value) { OS.Append(value); }
		public static void Read(ViIStream IS, out ulong value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out ulong value) { return IS.Read(out value); }
	}
	public static class FloatSerializer
	{
		public static void Append(ViOStream OS, float value) { OS.Append(value); }
		public static void Read(ViIStream IS, out float value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out float value) { return IS.Read(out value); }
	}
	/// <summary>
	/// Strings go through the stream's own string overloads; how length or null is encoded is up to
	/// the stream.
	/// </summary>
	public static class StringSerializer
	{
		public static void Append(ViOStream OS, string value) { OS.Append(value); }
		public static void Read(ViIStream IS, out string value) { IS.Read(out value); }
		public static bool Read(ViStringIStream IS, out string value) { return IS.Read(out value); }
	}
	// x, y, then z.
	public static class ViVector3Serializer
	{
		public static void Append(ViOStream OS, ViVector3 value)
		{
			OS.Append(value.x);
			OS.Append(value.y);
			OS.Append(value.z);
		}
		/// <summary>
		/// Fills the out parameter field by field; the order must mirror Append, or components
		/// swap.
		/// </summary>
		public static void Read(ViIStream IS, out ViVector3 value)
		{
			IS.Read(out value.x);
			IS.Read(out value.y);
			IS.Read(out value.z);
		}
		public static bool Read(ViStringIStream IS, out ViVector3 value)
		{
			// The value needs assigning up front because && stops at the first failed read,
			// leaving later components unassigned by the reads. For example, if the read of y
			// fails, the call returns false with x read and y and z at their default.
			value = default(ViVector3);
			return IS.Read(out value.x) && IS.Read(out value.y) && IS.Read(out value.z);
		}
	}
}
