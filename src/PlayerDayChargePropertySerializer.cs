/*
 * Encodes PlayerDayChargeProperty as LastChargeTime (UInt64) then TotalDayChargeRMB (UInt32), and
 * lists as an int count followed by each entry in order. The binary Read pairs with Append. The
 * ViStringIStream Read returns false at the first field or count it cannot parse.
 */
using System.Collections.Generic;


public static class PlayerDayChargePropertySerializer
{
    /// <summary>
    /// Writing TotalDayChargeRMB before LastChargeTime would put every reader out of step, since
    /// each one expects the UInt64 first.
    /// </summary>
    public static void Append(ViOStream OS , PlayerDayChargeProperty value )
    {
		UInt64Serializer.Append(OS, value.LastChargeTime);
		UInt32Serializer.Append(OS, value.TotalDayChargeRMB);
	}

    public static void Append(ViOStream OS, List<PlayerDayChargeProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out PlayerDayChargeProperty value)
    {
		UInt64Serializer.Read(IS, out value.LastChargeTime);
		UInt32Serializer.Read(IS, out value.TotalDayChargeRMB);
	}

    /// <summary>
    /// Given a count of 3 with enough input left, the list is pre-sized to 3 and filled by three
    /// single-value reads.
    /// </summary>
    public static void Read(ViIStream IS, out List<PlayerDayChargeProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerDayChargeProperty>();
            return;
        }
        list = new List<PlayerDayChargeProperty>(len);
        for (int i = 0; i < len; i++)
        {
            PlayerDayChargeProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerDayChargeProperty value)
    {
        value = default(PlayerDayChargeProperty);

        if (false == UInt64Serializer.Read(IS, out value.LastChargeTime))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.TotalDayChargeRMB))
            return false;

        return true;
    }

    /// <summary>
    /// A false result can leave list null (count unreadable or negative) or non-null and partly
    /// filled (an element failed), so callers should check the bool rather than the list.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerDayChargeProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<PlayerDayChargeProperty>();
        for (int i = 0; i < len; i++)
        {
            PlayerDayChargeProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
