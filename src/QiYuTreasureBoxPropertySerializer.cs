/*
 * Encodes QiYuTreasureBoxProperty as six fields in this order: QiYuBoxID (UInt32), PlayerID
 * (UInt64), PlayerName (string), BoxCreateTime (Int64), ReceiveCount (Int32) and BoxType (UInt8).
 * The count-prefixed lists reuse the single-value methods. Append and each Read must list the
 * fields identically, because the stream holds only the field encodings in sequence.
 */
using System.Collections.Generic;


public static class QiYuTreasureBoxPropertySerializer
{
    public static void Append(ViOStream OS , QiYuTreasureBoxProperty value )
    {
		UInt32Serializer.Append(OS, value.QiYuBoxID);
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		Int64Serializer.Append(OS, value.BoxCreateTime);
		Int32Serializer.Append(OS, value.ReceiveCount);
		// BoxType is written last, so it is also the last field every reader consumes.
		UInt8Serializer.Append(OS, value.BoxType);
	}

    /// <summary>
    /// For three boxes, the output is the count 3 followed by three six-field records.
    /// </summary>
    public static void Append(ViOStream OS, List<QiYuTreasureBoxProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out QiYuTreasureBoxProperty value)
    {
		UInt32Serializer.Read(IS, out value.QiYuBoxID);
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		Int64Serializer.Read(IS, out value.BoxCreateTime);
		Int32Serializer.Read(IS, out value.ReceiveCount);
		UInt8Serializer.Read(IS, out value.BoxType);
	}

    /// <summary>
    /// An invalid count gives an empty list with no signal, so callers of this overload cannot tell
    /// corrupt input from an empty list.
    /// </summary>
    public static void Read(ViIStream IS, out List<QiYuTreasureBoxProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<QiYuTreasureBoxProperty>();
            return;
        }
        list = new List<QiYuTreasureBoxProperty>(len);
        for (int i = 0; i < len; i++)
        {
            QiYuTreasureBoxProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    /// <summary>
    /// Each step returns false at once, and the fields after the failing one keep their default
    /// values.
    /// </summary>
    public static bool Read(ViStringIStream IS, out QiYuTreasureBoxProperty value)
    {
        value = default(QiYuTreasureBoxProperty);

        if (false == UInt32Serializer.Read(IS, out value.QiYuBoxID))
            return false;

        if (false == UInt64Serializer.Read(IS, out value.PlayerID))
            return false;

        if (false == StringSerializer.Read(IS, out value.PlayerName))
            return false;

        if (false == Int64Serializer.Read(IS, out value.BoxCreateTime))
            return false;

        if (false == Int32Serializer.Read(IS, out value.ReceiveCount))
            return false;

        if (false == UInt8Serializer.Read(IS, out value.BoxType))
            return false;

        return true;
    }

    /// <summary>
    /// No capacity is reserved, since this path does not check len against the remaining input.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<QiYuTreasureBoxProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<QiYuTreasureBoxProperty>();
        for (int i = 0; i < len; i++)
        {
            QiYuTreasureBoxProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
