/*
 * Moves PlayerRechargeProperty through streams as IsFristTime (UInt8) then RechargeID (UInt32),
 * either alone or in count-prefixed lists. Append fixes the order. The binary Read mirrors it
 * without checks, and the ViStringIStream Read returns false as soon as a field or count cannot be
 * read.
 */
using System.Collections.Generic;


public static class PlayerRechargePropertySerializer
{
    /// <summary>
    /// IsFristTime is written with UInt8Serializer, so every reader must read it with
    /// UInt8Serializer too, before RechargeID.
    /// </summary>
    public static void Append(ViOStream OS , PlayerRechargeProperty value )
    {
		UInt8Serializer.Append(OS, value.IsFristTime);
		UInt32Serializer.Append(OS, value.RechargeID);
	}

    public static void Append(ViOStream OS, List<PlayerRechargeProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out PlayerRechargeProperty value)
    {
		UInt8Serializer.Read(IS, out value.IsFristTime);
		UInt32Serializer.Read(IS, out value.RechargeID);
	}

    /// <summary>
    /// A count that is negative or exceeds IS.RemainLength is discarded and an empty list is
    /// returned.
    /// </summary>
    public static void Read(ViIStream IS, out List<PlayerRechargeProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerRechargeProperty>();
            return;
        }
        list = new List<PlayerRechargeProperty>(len);
        for (int i = 0; i < len; i++)
        {
            PlayerRechargeProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerRechargeProperty value)
    {
        value = default(PlayerRechargeProperty);

        if (false == UInt8Serializer.Read(IS, out value.IsFristTime))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.RechargeID))
            return false;

        return true;
    }

    /// <summary>
    /// If an element fails, the partly read list is left in the out parameter alongside a false
    /// result.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerRechargeProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<PlayerRechargeProperty>();
        for (int i = 0; i < len; i++)
        {
            PlayerRechargeProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
