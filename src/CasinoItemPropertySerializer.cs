/*
 * Encodes CasinoItemProperty records as a UInt32 template ID, an Int32 random index, a UInt8
 * opened flag and an Int32 chance, in that order. Append writes them to ViOStream. The void Read
 * overloads read them back from ViIStream, and the bool overloads read them from ViStringIStream.
 * In binary form, lists are an int count followed by the records. The text readers return false at
 * the first field or count that cannot be read.
 */
using System.Collections.Generic;

/// <summary>
/// 賭場物品屬性.proto
/// </summary>
public static class CasinoItemPropertySerializer
{
    public static void Append(ViOStream OS, CasinoItemProperty value)
    {
        UInt32Serializer.Append(OS, value.TemplateID);
        Int32Serializer.Append(OS, value.RandomIndex);
        // AlreadyOpened takes one unsigned byte; the readers must also use UInt8Serializer, or
        // every later field is misaligned.
        UInt8Serializer.Append(OS, value.AlreadyOpened);
        Int32Serializer.Append(OS, value.AppareChance);
    }

    public static void Append(ViOStream OS, List<CasinoItemProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS, out CasinoItemProperty value)
    {
        UInt32Serializer.Read(IS, out value.TemplateID);
        Int32Serializer.Read(IS, out value.RandomIndex);
        UInt8Serializer.Read(IS, out value.AlreadyOpened);
        Int32Serializer.Read(IS, out value.AppareChance);
    }

    public static void Read(ViIStream IS, out List<CasinoItemProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // A count below zero or above IS.RemainLength gives an empty list; only the count has been
        // consumed from the stream.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<CasinoItemProperty>();
            return;
        }

        // The count has passed the bound check, so it is safe to use as the initial capacity.
        list = new List<CasinoItemProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            CasinoItemProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out CasinoItemProperty value)
    {
        value = new CasinoItemProperty();
        if(!UInt32Serializer.Read(IS, out value.TemplateID))
            return false;
        if(!Int32Serializer.Read(IS, out value.RandomIndex))
            return false;
        if(!UInt8Serializer.Read(IS, out value.AlreadyOpened))
            return false;
        if(!Int32Serializer.Read(IS, out value.AppareChance))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<CasinoItemProperty> list)
    {
        // The list stays null if the count fails; if an element fails, the list keeps the elements
        // read so far.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<CasinoItemProperty>();
        for(int i = 0; i < size; ++i)
        {
            CasinoItemProperty element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
