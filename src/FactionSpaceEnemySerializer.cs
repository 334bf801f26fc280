/*
 * Serializes FactionSpaceEnemy, a UInt32 trigger ID followed by an Int32 HP value, to ViOStream.
 * It reads the pair back from ViIStream or ViStringIStream. FactionSpaceEnemyListSerializer calls
 * the single-value overloads for each of its ten slots, so changing this layout changes that
 * record too.
 */
using System.Collections.Generic;

public static class FactionSpaceEnemySerializer
{
    public static void Append(ViOStream OS, FactionSpaceEnemy value)
    {
        UInt32Serializer.Append(OS, value.TriggerID);
        // LeftHP is signed Int32, so negative values are carried as written.
        Int32Serializer.Append(OS, value.LeftHP);
    }

    public static void Append(ViOStream OS, List<FactionSpaceEnemy> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS, out FactionSpaceEnemy value)
    {
        UInt32Serializer.Read(IS, out value.TriggerID);
        Int32Serializer.Read(IS, out value.LeftHP);
    }

    public static void Read(ViIStream IS, out List<FactionSpaceEnemy> list)
    {
        int size = 0;
        IS.Read(out size);

        // Example: count 6 with RemainLength 4 returns an empty list and leaves the stream just
        // after the count.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<FactionSpaceEnemy>();
            return;
        }

        list = new List<FactionSpaceEnemy>(size);
        for(int i = 0; i < size; ++i)
        {
            FactionSpaceEnemy element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out FactionSpaceEnemy value)
    {
        // A false return leaves LeftHP at its default if only TriggerID was read.
        value = new FactionSpaceEnemy();
        if(!UInt32Serializer.Read(IS, out value.TriggerID))
            return false;
        if(!Int32Serializer.Read(IS, out value.LeftHP))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<FactionSpaceEnemy> list)
    {
        // Null means the count was missing or negative; otherwise a false return keeps the
        // elements already read.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<FactionSpaceEnemy>();
        for(int i = 0; i < size; ++i)
        {
            FactionSpaceEnemy element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
