/*
 * Encodes WudaoHeroSkillCDList as exactly three Int32 values, Element0 to Element2, with no count.
 * WudaoHeroPropertySerializer embeds one of these in each hero record. The list overloads add an
 * int count before the records for ViOStream, ViIStream and ViStringIStream.
 */
using System.Collections.Generic;

/// <summary>
/// 無盡劫血怪攻擊間隔數組.proto
/// </summary>
public static class WudaoHeroSkillCDListSerializer
{
    public static void Append(ViOStream OS, WudaoHeroSkillCDList value)
    {
        // Exactly three values are written each time, so readers always consume a fixed 3 × Int32
        // per record.
        Int32Serializer.Append(OS, value.Element0);
        Int32Serializer.Append(OS, value.Element1);
        Int32Serializer.Append(OS, value.Element2);
    }

    public static void Append(ViOStream OS, List<WudaoHeroSkillCDList> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS, out WudaoHeroSkillCDList value)
    {
        // The element order must match Append, or the values land in the wrong slots without any
        // error.
        Int32Serializer.Read(IS, out value.Element0);
        Int32Serializer.Read(IS, out value.Element1);
        Int32Serializer.Read(IS, out value.Element2);
    }

    public static void Read(ViIStream IS, out List<WudaoHeroSkillCDList> list)
    {
        int size = 0;
        IS.Read(out size);

        // A negative count, or one above IS.RemainLength, yields an empty list; count 7 with
        // RemainLength 3 reads no records.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<WudaoHeroSkillCDList>();
            return;
        }

        list = new List<WudaoHeroSkillCDList>(size);
        for(int i = 0; i < size; ++i)
        {
            WudaoHeroSkillCDList element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out WudaoHeroSkillCDList value)
    {
        // Elements after a failed read keep the default set here.
        value = new WudaoHeroSkillCDList();
        if(!Int32Serializer.Read(IS, out value.Element0))
            return false;
        if(!Int32Serializer.Read(IS, out value.Element1))
            return false;
        if(!Int32Serializer.Read(IS, out value.Element2))
            return false;
        return true;
    }

    /// <summary>
    /// The list grows as elements are read; a negative count fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<WudaoHeroSkillCDList> list)
    {
        // A null list means the count could not be read or was negative.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<WudaoHeroSkillCDList>();
        for(int i = 0; i < size; ++i)
        {
            WudaoHeroSkillCDList element;
            // A failing record returns false, leaving the records read before it in list.
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
