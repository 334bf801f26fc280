/*
 * Serializes WudaoHeroProperty records: a UInt32 hero ID, an Int32 HP value, then a nested
 * WudaoHeroSkillCDList. The nested part is handed to WudaoHeroSkillCDListSerializer, which
 * contributes three Int32 values. Binary and text readers mirror Append's order, and lists carry
 * an int count before the records.
 */
using System.Collections.Generic;

/// <summary>
/// 無盡劫血怪物結構體.proto
/// </summary>
public static class WudaoHeroPropertySerializer
{
    public static void Append(ViOStream OS, WudaoHeroProperty value)
    {
        UInt32Serializer.Append(OS, value.HeroID);
        Int32Serializer.Append(OS, value.LeftHP);
        // The nested cooldown list is written last, with no count, because it is a fixed
        // three-element record.
        WudaoHeroSkillCDListSerializer.Append(OS, value.WudaoHeroSkillCDList);
    }

    public static void Append(ViOStream OS, List<WudaoHeroProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS, out WudaoHeroProperty value)
    {
        UInt32Serializer.Read(IS, out value.HeroID);
        Int32Serializer.Read(IS, out value.LeftHP);
        // The nested reader fills the embedded value in place, just like the scalar fields above
        // it.
        WudaoHeroSkillCDListSerializer.Read(IS, out value.WudaoHeroSkillCDList);
    }

    public static void Read(ViIStream IS, out List<WudaoHeroProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // Example: count 4 with RemainLength 2 returns an empty list with only the count consumed.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<WudaoHeroProperty>();
            return;
        }

        list = new List<WudaoHeroProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            WudaoHeroProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out WudaoHeroProperty value)
    {
        value = new WudaoHeroProperty();
        if(!UInt32Serializer.Read(IS, out value.HeroID))
            return false;
        if(!Int32Serializer.Read(IS, out value.LeftHP))
            return false;
        // A failure inside the nested record fails the whole hero record.
        if(!WudaoHeroSkillCDListSerializer.Read(IS, out value.WudaoHeroSkillCDList))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<WudaoHeroProperty> list)
    {
        list = null;

        int size = 0;
        // These two checks give the same outcome: list stays null and the method returns false.
        if(!IS.Read(out size))
            return false;
        if(size < 0)
            return false;

        list = new List<WudaoHeroProperty>();
        for(int i = 0; i < size; ++i)
        {
            WudaoHeroProperty element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
