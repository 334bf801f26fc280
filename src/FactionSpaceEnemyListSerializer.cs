/*
 * Encodes FactionSpaceEnemyList, a fixed set of ten FactionSpaceEnemy slots named Element0 through
 * Element9. Each slot is delegated to FactionSpaceEnemySerializer, which writes a UInt32 trigger
 * ID and an Int32 HP value. A record is therefore exactly ten enemy encodings back to back, with
 * no count of its own. Lists of these records still use an int count prefix. Readers on ViIStream
 * and ViStringIStream walk the slots in the same order as Append.
 */
using System.Collections.Generic;

/// <summary>
/// 藏寶閣中所有的存活怪物
/// </summary>
public static class FactionSpaceEnemyListSerializer
{
    public static void Append(ViOStream OS, FactionSpaceEnemyList value)
    {
        // All ten slots are written every time, whatever they hold; there is no count or presence
        // marker. Readers therefore always consume exactly ten enemy records.
        FactionSpaceEnemySerializer.Append(OS, value.Element0);
        FactionSpaceEnemySerializer.Append(OS, value.Element1);
        FactionSpaceEnemySerializer.Append(OS, value.Element2);
        FactionSpaceEnemySerializer.Append(OS, value.Element3);
        FactionSpaceEnemySerializer.Append(OS, value.Element4);
        FactionSpaceEnemySerializer.Append(OS, value.Element5);
        FactionSpaceEnemySerializer.Append(OS, value.Element6);
        FactionSpaceEnemySerializer.Append(OS, value.Element7);
        FactionSpaceEnemySerializer.Append(OS, value.Element8);
        FactionSpaceEnemySerializer.Append(OS, value.Element9);
    }

    /// <summary>
    /// Each list element adds its own ten enemy encodings after the int count.
    /// </summary>
    public static void Append(ViOStream OS, List<FactionSpaceEnemyList> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS, out FactionSpaceEnemyList value)
    {
        // The slot order here must match Append from Element0 to Element9. Swapping two lines
        // would put each enemy into the wrong slot without any error.
        FactionSpaceEnemySerializer.Read(IS, out value.Element0);
        FactionSpaceEnemySerializer.Read(IS, out value.Element1);
        FactionSpaceEnemySerializer.Read(IS, out value.Element2);
        FactionSpaceEnemySerializer.Read(IS, out value.Element3);
        FactionSpaceEnemySerializer.Read(IS, out value.Element4);
        FactionSpaceEnemySerializer.Read(IS, out value.Element5);
        FactionSpaceEnemySerializer.Read(IS, out value.Element6);
        FactionSpaceEnemySerializer.Read(IS, out value.Element7);
        FactionSpaceEnemySerializer.Read(IS, out value.Element8);
        FactionSpaceEnemySerializer.Read(IS, out value.Element9);
    }

    public static void Read(ViIStream IS, out List<FactionSpaceEnemyList> list)
    {
        int size = 0;
        IS.Read(out size);

        // The bound compares the record count with IS.RemainLength; for example, count 2 with
        // RemainLength 1 gives an empty list.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<FactionSpaceEnemyList>();
            return;
        }

        list = new List<FactionSpaceEnemyList>(size);
        for(int i = 0; i < size; ++i)
        {
            FactionSpaceEnemyList element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out FactionSpaceEnemyList value)
    {
        // On a false return, the slots after the failing one keep the defaults from this new
        // value.
        value = new FactionSpaceEnemyList();
        // Each slot read reports its own success, and the first failure ends the whole record.
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element0))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element1))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element2))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element3))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element4))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element5))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element6))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element7))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element8))
            return false;
        if(!FactionSpaceEnemySerializer.Read(IS, out value.Element9))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<FactionSpaceEnemyList> list)
    {
        // The list stays null if the count fails. If a record fails partway, the list keeps the
        // complete records read before it.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<FactionSpaceEnemyList>();
        for(int i = 0; i < size; ++i)
        {
            FactionSpaceEnemyList element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
