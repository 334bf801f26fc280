/*
 * Converts a set of game data records to and from two stream forms: a binary ViOStream/ViIStream
 * pair, and a text reader, ViStringIStream. Each static class handles one record type through six
 * methods: write one value, write a count-prefixed list, and read each of these back from the
 * binary stream and from the string stream. Fields are written in a fixed order and read back in
 * that same order, so a class's Append and Read bodies must list fields identically. Composite
 * records delegate to the serializers of their parts. Binary reads report nothing and guard only
 * list counts, while string reads return false at the first failing field.
 */
using System.Collections.Generic;
using System.Linq;
using Vector3 = UnityEngine.Vector3;
using Vector2 = UnityEngine.Vector2;
using Vector4 = UnityEngine.Vector4;
using Quaternion = UnityEngine.Quaternion;
using Color = UnityEngine.Color;
using Color32 = UnityEngine.Color32;
using Ray = UnityEngine.Ray;
using Bounds = UnityEngine.Bounds;
using Rect = UnityEngine.Rect;
using Plane = UnityEngine.Plane;
using Matrix4x4 = UnityEngine.Matrix4x4;
#pragma warning disable 414
#pragma warning disable 168
/// <summary>
/// Serializes an OnFtemProperty as two Int32 values, PropertyID followed by PropertyValue, with
/// nothing written between them.
/// </summary>
public static class OnFtemPropertySerializer {
   public static void Append(ViOStream OS, OnFtemProperty value) {
      // PropertyID must go first because every reader below expects it there; swapping these two
      // lines would silently exchange the two fields of every record read back.
      Int32Serializer.Append(OS, value.PropertyID);
      Int32Serializer.Append(OS, value.PropertyValue);
   }
   /// <summary>
   /// Writes the element count with OS.Append, then each element through the single-value overload;
   /// for [{1,5},{2,9}] the stream holds 2, 1, 5, 2, 9. The list must be non-null because Count is
   /// read directly.
   /// </summary>
   public static void Append(ViOStream OS, List<OnFtemProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads the two fields back in write order. Nothing here reports a short stream; what happens
   /// then depends on Int32Serializer and ViIStream.
   /// </summary>
   public static void Read(ViIStream IS, out OnFtemProperty value) {
      Int32Serializer.Read(IS, out value.PropertyID);
      Int32Serializer.Read(IS, out value.PropertyValue);
   }
   public static void Read(ViIStream IS, out List<OnFtemProperty> list) {
      int count;
      // The count is consumed before it is checked, so when it is rejected the stream is left just
      // past the count.
      IS.Read(out count);
      // A negative count, or one above the stream's RemainLength, gives an empty list instead of
      // an allocation; e.g. count 1000 with RemainLength 40 returns an empty list and reads no
      // elements.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<OnFtemProperty>();
         return;
      }
      // The checked count becomes the initial capacity, so the list does not regrow while it
      // fills; count 0 gives an empty list and the loop never runs.
      list = new List<OnFtemProperty>(count);
      for (int i = 0; i < count; ++i) {
         OnFtemProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   /// <summary>
   /// Text-form reader: returns false as soon as one field fails to parse and leaves the remaining
   /// fields at their defaults.
   /// </summary>
   public static bool Read(ViStringIStream IS, out OnFtemProperty value) {
      // Assigning default first satisfies the out parameter on every return path and yields a
      // zeroed record when an early field fails.
      value = default(OnFtemProperty);
      if(!Int32Serializer.Read(IS, out value.PropertyID)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.PropertyValue)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<OnFtemProperty> list) {
      // The list starts as null, so a missing or negative count comes back as false with no list
      // at all.
      list = null;
      int count;
      // Unlike the binary reader, this one has no RemainLength bound; only a negative or
      // unparsable count is rejected here.
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // The capacity is not pre-sized from the count, so a large count cannot force a big
      // allocation up front; the list grows only as elements actually parse.
      list = new List<OnFtemProperty>();
      for (int i = 0; i < count; ++i) {
         OnFtemProperty item;
         // On an element failure the method returns false, but list still holds the elements read
         // so far, so callers must test the return value, not null.
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
   }
}
/// <summary>
/// Serializes a fixed group of four OnFtemProperty records, Element0 through Element3, with no
/// count prefix; one value is therefore eight Int32 fields in a row.
/// </summary>
public static class FtemPropertyListSerializer {
   public static void Append(ViOStream OS, FtemPropertyList value) {
      // Elements are written in index order to match the readers; the fixed four is part of the
      // layout, so adding or removing an element changes the format of every record.
      OnFtemPropertySerializer.Append(OS, value.Element0);
      OnFtemPropertySerializer.Append(OS, value.Element1);
      OnFtemPropertySerializer.Append(OS, value.Element2);
      OnFtemPropertySerializer.Append(OS, value.Element3);
   }
   /// <summary>
   /// List form: the count, then each four-element group; a list of 2 groups writes the count
   /// followed by 16 Int32 fields (2 × 4 × 2).
   /// </summary>
   public static void Append(ViOStream OS, List<FtemPropertyList> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads the four elements in index order, each through the binary OnFtemProperty reader.
   /// </summary>
   public static void Read(ViIStream IS, out FtemPropertyList value) {
      OnFtemPropertySerializer.Read(IS, out value.Element0);
      OnFtemPropertySerializer.Read(IS, out value.Element1);
      OnFtemPropertySerializer.Read(IS, out value.Element2);
      OnFtemPropertySerializer.Read(IS, out value.Element3);
   }
   public static void Read(ViIStream IS, out List<FtemPropertyList> list) {
      int count;
      IS.Read(out count);
      // Same guard as the other binary list readers: a bad count gives an empty list, and the
      // count itself has already been consumed.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<FtemPropertyList>();
         return;
      }
      list = new List<FtemPropertyList>(count);
      for (int i = 0; i < count; ++i) {
         FtemPropertyList item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out FtemPropertyList value) {
      value = default(FtemPropertyList);
      // The first element that fails ends the read; e.g. if Element2 fails, Element0 and Element1
      // hold parsed data and Element3 stays default.
      if(!OnFtemPropertySerializer.Read(IS, out value.Element0)) {
         return false;
      }
      if(!OnFtemPropertySerializer.Read(IS, out value.Element1)) {
         return false;
      }
      if(!OnFtemPropertySerializer.Read(IS, out value.Element2)) {
         return false;
      }
      if(!OnFtemPropertySerializer.Read(IS, out value.Element3)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<FtemPropertyList> list) {
      list = null;
      int count;
      // A failure inside any group's nested OnFtemProperty read propagates up to here as false
      // through the single-value reader.
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      list = new List<FtemPropertyList>();
      for (int i = 0; i < count; ++i) {
         FtemPropertyList item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
   }
}
/// <summary>
/// Serializes a SpaceServantProperty as TemplateId, then Servants through ServantListSerializer,
/// then the four-element FtemPropertyList group.
/// </summary>
public static class SpaceServantPropertySerializer {
   public static void Append(ViOStream OS, SpaceServantProperty value) {
      UInt32Serializer.Append(OS, value.TemplateId);
      // The encoding ServantListSerializer produces decides where FtemPropertyList begins, so both
      // readers must call the same serializer at the same position.
      ServantListSerializer.Append(OS, value.Servants);
      FtemPropertyListSerializer.Append(OS, value.FtemPropertyList);
   }
   public static void Append(ViOStream OS, List<SpaceServantProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   public static void Read(ViIStream IS, out SpaceServantProperty value) {
      // Reads the three parts in write order; the nested readers carry on from wherever the
      // previous part stopped.
      UInt32Serializer.Read(IS, out value.TemplateId);
      ServantListSerializer.Read(IS, out value.Servants);
      FtemPropertyListSerializer.Read(IS, out value.FtemPropertyList);
   }
   public static void Read(ViIStream IS, out List<SpaceServantProperty> list) {
      int count;
      IS.Read(out count);
      // Bad counts yield an empty list with no items consumed, as in the other binary list
      // readers.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<SpaceServantProperty>();
         return;
      }
      list = new List<SpaceServantProperty>(count);
      for (int i = 0; i < count; ++i) {
         SpaceServantProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out SpaceServantProperty value) {
      value = default(SpaceServantProperty);
      if(!UInt32Serializer.Read(IS, out value.TemplateId)) {
         return false;
      }
      // If the Servants read fails, false is returned at once and FtemPropertyList keeps its
      // default from the assignment above.
      if(!ServantListSerializer.Read(IS, out value.Servants)) {
         return false;
      }
      if(!FtemPropertyListSerializer.Read(IS, out value.FtemPropertyList)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<SpaceServantProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // The list fills one record at a time; a failure in any nested part of a record ends the
      // loop and returns false with the records before it kept.
      list = new List<SpaceServantProperty>();
      for (int i = 0; i < count; ++i) {
         SpaceServantProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
   }
}
/// <summary>
/// Serializes a fixed block of eight ItemRandomValue entries, Element0 to Element7, through
/// ItemRandomValueSerializer with no length prefix.
/// </summary>
public static class SlotRandomValuePropertyListSerializer {
   public static void Append(ViOStream OS, SlotRandomValuePropertyList value) {
      // The eight writes are positional: readers find each element only by counting eight entries
      // in this order, so the write order must not change.
      ItemRandomValueSerializer.Append(OS, value.Element0);
      ItemRandomValueSerializer.Append(OS, value.Element1);
      ItemRandomValueSerializer.Append(OS, value.Element2);
      ItemRandomValueSerializer.Append(OS, value.Element3);
      ItemRandomValueSerializer.Append(OS, value.Element4);
      ItemRandomValueSerializer.Append(OS, value.Element5);
      ItemRandomValueSerializer.Append(OS, value.Element6);
      ItemRandomValueSerializer.Append(OS, value.Element7);
   }
   /// <summary>
   /// A list of n blocks is the count followed by 8 × n ItemRandomValue encodings; e.g. 3 blocks
   /// carry 24 entries.
   /// </summary>
   public static void Append(ViOStream OS, List<SlotRandomValuePropertyList> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads all eight entries in write order with no per-entry check on the binary path.
   /// </summary>
   public static void Read(ViIStream IS, out SlotRandomValuePropertyList value) {
      ItemRandomValueSerializer.Read(IS, out value.Element0);
      ItemRandomValueSerializer.Read(IS, out value.Element1);
      ItemRandomValueSerializer.Read(IS, out value.Element2);
      ItemRandomValueSerializer.Read(IS, out value.Element3);
      ItemRandomValueSerializer.Read(IS, out value.Element4);
      ItemRandomValueSerializer.Read(IS, out value.Element5);
      ItemRandomValueSerializer.Read(IS, out value.Element6);
      ItemRandomValueSerializer.Read(IS, out value.Element7);
   }
   public static void Read(ViIStream IS, out List<SlotRandomValuePropertyList> list) {
      int count;
      IS.Read(out count);
      // A negative or oversized count gives an empty list and leaves the eight-entry blocks
      // unread.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<SlotRandomValuePropertyList>();
         return;
      }
      list = new List<SlotRandomValuePropertyList>(count);
      for (int i = 0; i < count; ++i) {
         SlotRandomValuePropertyList item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out SlotRandomValuePropertyList value) {
      value = default(SlotRandomValuePropertyList);
      // The first entry that fails stops the read; every later entry remains at its default value.
      if(!ItemRandomValueSerializer.Read(IS, out value.Element0)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element1)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element2)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element3)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element4)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element5)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element6)) {
         return false;
      }
      if(!ItemRandomValueSerializer.Read(IS, out value.Element7)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<SlotRandomValuePropertyList> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // Elements are added only after a whole eight-entry block has parsed, so the list never
      // holds a partly read block.
      list = new List<SlotRandomValuePropertyList>();
      for (int i = 0; i < count; ++i) {
         SlotRandomValuePropertyList item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
   }
}
/// <summary>
/// Serializes a BattleDropProperty as ItemType through UInt8Serializer, then ItemID and ItemCount
/// through UInt32Serializer, in that order.
/// </summary>
public static class BattleDropPropertySerializer {
   public static void Append(ViOStream OS, BattleDropProperty value) {
      // ItemType uses the UInt8 serializer on both write and read, so the two sides agree on its
      // width and later fields line up.
      UInt8Serializer.Append(OS, value.ItemType);
      UInt32Serializer.Append(OS, value.ItemID);
      UInt32Serializer.Append(OS, value.ItemCount);
   }
   public static void Append(ViOStream OS, List<BattleDropProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   public static void Read(ViIStream IS, out BattleDropProperty value) {
      UInt8Serializer.Read(IS, out value.ItemType);
      UInt32Serializer.Read(IS, out value.ItemID);
      UInt32Serializer.Read(IS, out value.ItemCount);
   }
   public static void Read(ViIStream IS, out List<BattleDropProperty> list) {
      int count;
      IS.Read(out count);
      // A negative count or one above RemainLength gives an empty list instead of reading items.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<BattleDropProperty>();
         return;
      }
      list = new List<BattleDropProperty>(count);
      for (int i = 0; i < count; ++i) {
         BattleDropProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   /// <summary>
   /// Reads the three fields in write order and returns false at the first that fails.
   /// </summary>
   public static bool Read(ViStringIStream IS, out BattleDropProperty value) {
      value = default(BattleDropProperty);
      if(!UInt8Serializer.Read(IS, out value.ItemType)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.ItemID)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.ItemCount)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<BattleDropProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // On a failed element the returned list holds only the drops parsed before it.
      list = new List<BattleDropProperty>();
      for (int i = 0; i < count; ++i) {
         BattleDropProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
   }
}
/// <summary>
/// Serializes a LootSlot whose only field, Slot, goes through UInt8Serializer, so one value adds no
/// framing beyond that field.
/// </summary>
public static class LootSlotSerializer {
   public static void Append(ViOStream OS, LootSlot value) {
      UInt8Serializer.Append(OS, value.Slot);
   }
   /// <summary>
   /// A list of slots is the count followed by one UInt8 encoding per slot, e.g. count 3 then three
   /// slot values.
   /// </summary>
   public static void Append(ViOStream OS, List<LootSlot> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   public static void Read(ViIStream IS, out LootSlot value) {
      UInt8Serializer.Read(IS, out value.Slot);
   }
   public static void Read(ViIStream IS, out List<LootSlot> list) {
      int count;
      IS.Read(out count);
      // Same count guard as the other binary list readers.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<LootSlot>();
         return;
      }
      list = new List<LootSlot>(count);
      for (int i = 0; i < count; ++i) {
         LootSlot item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   /// <summary>
   /// Returns false only when Slot fails to parse; otherwise the record is complete.
   /// </summary>
   public static bool Read(ViStringIStream IS, out LootSlot value) {
      value = default(LootSlot);
      if(!UInt8Serializer.Read(IS, out value.Slot)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<LootSlot> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // Any slot that fails to parse stops the loop, and the slots read before it stay in the
      // list.
      list = new List<LootSlot>();
      for (int i = 0; i < count; ++i) {
         LootSlot item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
   }
}
/// <summary>
/// Serializes a ClearSpaceResultProperty: seven scalar fields first, then two nested values, so the
/// sizes of the nested encodings never shift where the scalars sit.
/// </summary>
public static class ClearSpaceResultPropertySerializer {
   public static void Append(ViOStream OS, ClearSpaceResultProperty value) {
      UInt32Serializer.Append(OS, value.SpaceID);
      UInt8Serializer.Append(OS, value.Flag);
      Int32Serializer.Append(OS, value.RewaredMoney);
      Int32Serializer.Append(OS, value.RewaredZhenqi);
      UInt8Serializer.Append(OS, value.Star);
      Int32Serializer.Append(OS, value.PlayerExp);
      Int32Serializer.Append(OS, value.ServantExp);
      // BattleDropPropertySerializer picks the overload that matches the field's type; for a
      // List<BattleDropProperty> it writes its own count prefix before the drops.
      BattleDropPropertySerializer.Append(OS, value.BattleDropPropertyList);
      // CompleteConditonList is written by UInt32PropertySerializer as the final field, so a
      // following record in a list starts right after its encoding.
      UInt32PropertySerializer.Append(OS, value.CompleteConditonList);
   }
   public static void Append(ViOStream OS, List<ClearSpaceResultProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads in the same order as the writer; the two nested reads come last and rely on the scalars
   /// before them having consumed exactly what was written.
   /// </summary>
   public static void Read(ViIStream IS, out ClearSpaceResultProperty value) {
      UInt32Serializer.Read(IS, out value.SpaceID);
      UInt8Serializer.Read(IS, out value.Flag);
      Int32Serializer.Read(IS, out value.RewaredMoney);
      Int32Serializer.Read(IS, out value.RewaredZhenqi);
      UInt8Serializer.Read(IS, out value.Star);
      Int32Serializer.Read(IS, out value.PlayerExp);
      Int32Serializer.Read(IS, out value.ServantExp);
      BattleDropPropertySerializer.Read(IS, out value.BattleDropPropertyList);
      UInt32PropertySerializer.Read(IS, out value.CompleteConditonList);
   }
   public static void Read(ViIStream IS, out List<ClearSpaceResultProperty> list) {
      int count;
      IS.Read(out count);
      // Bad counts give an empty list, and no records are read.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<ClearSpaceResultProperty>();
         return;
      }
      list = new List<ClearSpaceResultProperty>(count);
      for (int i = 0; i < count; ++i) {
         ClearSpaceResultProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out ClearSpaceResultProperty value) {
      value = default(ClearSpaceResultProperty);
      if(!UInt32Serializer.Read(IS, out value.SpaceID)) {
         return false;
      }
      if(!UInt8Serializer.Read(IS, out value.Flag)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.RewaredMoney)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.RewaredZhenqi)) {
         return false;
      }
      if(!UInt8Serializer.Read(IS, out value.Star)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.PlayerExp)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.ServantExp)) {
         return false;
      }
      // A failure inside the nested drop read ends this read with false and leaves
      // CompleteConditonList at its default.
      if(!BattleDropPropertySerializer.Read(IS, out value.BattleDropPropertyList)) {
         return false;
      }
      if(!UInt32PropertySerializer.Read(IS, out value.CompleteConditonList)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<ClearSpaceResultProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // The list fills record by record; a failure in any scalar or nested field returns false
      // with the earlier records kept.
      list = new List<ClearSpaceResultProperty>();
      for (int i = 0; i < count; ++i) {
         ClearSpaceResultProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
  }
}
/// <summary>
/// Serializes a BuffProperty as twelve fields of mixed widths, using the Int32, UInt32, Int64,
/// UInt16 and UInt8 serializers in a fixed order.
/// </summary>
public static class BuffPropertySerializer {
   public static void Append(ViOStream OS, BuffProperty value) {
      Int32Serializer.Append(OS, value.ID);
      UInt32Serializer.Append(OS, value.Template);
      // EndTime is the only 64-bit field here; writer and readers both use Int64Serializer so the
      // width matches.
      Int64Serializer.Append(OS, value.EndTime);
      UInt32Serializer.Append(OS, value.Duration);
      Int32Serializer.Append(OS, value.CycleTime);
      // PropertyIndex goes through UInt16Serializer; changing its serializer on one side only
      // would misalign every later field, Value and AbsorbDamage among them.
      UInt16Serializer.Append(OS, value.PropertyIndex);
      Int32Serializer.Append(OS, value.Value);
      Int32Serializer.Append(OS, value.AbsorbDamageMax);
      Int32Serializer.Append(OS, value.AbsorbDamage);
      UInt32Serializer.Append(OS, value.SpellTemplateID);
      UInt32Serializer.Append(OS, value.SpellEntityID);
      // EndType is the last field, so the next record in a list begins right after it.
      UInt8Serializer.Append(OS, value.EndType);
   }
   public static void Append(ViOStream OS, List<BuffProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads the twelve fields in write order with no failure signal on the binary path.
   /// </summary>
   public static void Read(ViIStream IS, out BuffProperty value) {
      Int32Serializer.Read(IS, out value.ID);
      UInt32Serializer.Read(IS, out value.Template);
      Int64Serializer.Read(IS, out value.EndTime);
      UInt32Serializer.Read(IS, out value.Duration);
      Int32Serializer.Read(IS, out value.CycleTime);
      UInt16Serializer.Read(IS, out value.PropertyIndex);
      Int32Serializer.Read(IS, out value.Value);
      Int32Serializer.Read(IS, out value.AbsorbDamageMax);
      Int32Serializer.Read(IS, out value.AbsorbDamage);
      UInt32Serializer.Read(IS, out value.SpellTemplateID);
      UInt32Serializer.Read(IS, out value.SpellEntityID);
      UInt8Serializer.Read(IS, out value.EndType);
   }
   public static void Read(ViIStream IS, out List<BuffProperty> list) {
      int count;
      IS.Read(out count);
      // A negative count or one above RemainLength yields an empty list.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<BuffProperty>();
         return;
      }
      list = new List<BuffProperty>(count);
      for (int i = 0; i < count; ++i) {
         BuffProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out BuffProperty value) {
      value = default(BuffProperty);
      // Each field check returns false at once, so later fields such as SpellEntityID stay at zero
      // after an early failure.
      if(!Int32Serializer.Read(IS, out value.ID)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.Template)) {
         return false;
      }
      if(!Int64Serializer.Read(IS, out value.EndTime)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.Duration)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.CycleTime)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.PropertyIndex)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.Value)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.AbsorbDamageMax)) {
         return false;
      }
      if(!Int32Serializer.Read(IS, out value.AbsorbDamage)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.SpellTemplateID)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.SpellEntityID)) {
         return false;
      }
      if(!UInt8Serializer.Read(IS, out value.EndType)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<BuffProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // Buffs are appended only after all twelve fields parse, so no partly read buff enters the
      // list.
      list = new List<BuffProperty>();
      for (int i = 0; i < count; ++i) {
         BuffProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
  }
}
/// <summary>
/// Serializes an ArtifactProperty: a UInt64 EquipID, then nine smaller unsigned fields, in an order
/// shared with both readers.
/// </summary>
public static class ArtifactPropertySerializer {
   public static void Append(ViOStream OS, ArtifactProperty value) {
      UInt64Serializer.Append(OS, value.EquipID);
      UInt32Serializer.Append(OS, value.ID);
      // EquipType is the only single-byte field, so it goes through UInt8Serializer on both sides.
      UInt8Serializer.Append(OS, value.EquipType);
      UInt16Serializer.Append(OS, value.Level);
      UInt32Serializer.Append(OS, value.LevelExp);
      // Star and Magic are both UInt16 and sit next to each other; swapping them in one method
      // only would not misalign the stream but would silently exchange their values.
      UInt16Serializer.Append(OS, value.Star);
      UInt16Serializer.Append(OS, value.Magic);
      UInt32Serializer.Append(OS, value.MagicExp);
      UInt32Serializer.Append(OS, value.BelongHero);
      UInt32Serializer.Append(OS, value.FightPower);
   }
   public static void Append(ViOStream OS, List<ArtifactProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads the ten fields in write order.
   /// </summary>
   public static void Read(ViIStream IS, out ArtifactProperty value) {
      UInt64Serializer.Read(IS, out value.EquipID);
      UInt32Serializer.Read(IS, out value.ID);
      UInt8Serializer.Read(IS, out value.EquipType);
      UInt16Serializer.Read(IS, out value.Level);
      UInt32Serializer.Read(IS, out value.LevelExp);
      UInt16Serializer.Read(IS, out value.Star);
      UInt16Serializer.Read(IS, out value.Magic);
      UInt32Serializer.Read(IS, out value.MagicExp);
      UInt32Serializer.Read(IS, out value.BelongHero);
      UInt32Serializer.Read(IS, out value.FightPower);
   }
   public static void Read(ViIStream IS, out List<ArtifactProperty> list) {
      int count;
      IS.Read(out count);
      // Same count guard as the other binary list readers.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<ArtifactProperty>();
         return;
      }
      list = new List<ArtifactProperty>(count);
      for (int i = 0; i < count; ++i) {
         ArtifactProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out ArtifactProperty value) {
      value = default(ArtifactProperty);
      // The first field that fails returns false, leaving the rest of the artifact zeroed.
      if(!UInt64Serializer.Read(IS, out value.EquipID)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.ID)) {
         return false;
      }
      if(!UInt8Serializer.Read(IS, out value.EquipType)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.Level)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.LevelExp)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.Star)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.Magic)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.MagicExp)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.BelongHero)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.FightPower)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<ArtifactProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // Records that parse before a failure remain in the returned list.
      list = new List<ArtifactProperty>();
      for (int i = 0; i < count; ++i) {
         ArtifactProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
  }
}
/// <summary>
/// Serializes a SpaceNPCProperty, whose position Pos goes through ViVector3Serializer between
/// TemplateID and MaxHP.
/// </summary>
public static class SpaceNPCPropertySerializer {
   public static void Append(ViOStream OS, SpaceNPCProperty value) {
      UInt8Serializer.Append(OS, value.BattleArea);
      UInt64Serializer.Append(OS, value.ID);
      UInt32Serializer.Append(OS, value.TemplateID);
      // Pos is a composite value; MaxHP is read right after it, so the vector serializer must
      // consume exactly what it writes.
      ViVector3Serializer.Append(OS, value.Pos);
      UInt32Serializer.Append(OS, value.MaxHP);
   }
   public static void Append(ViOStream OS, List<SpaceNPCProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads the five fields in write order, with the vector read in the middle.
   /// </summary>
   public static void Read(ViIStream IS, out SpaceNPCProperty value) {
      UInt8Serializer.Read(IS, out value.BattleArea);
      UInt64Serializer.Read(IS, out value.ID);
      UInt32Serializer.Read(IS, out value.TemplateID);
      ViVector3Serializer.Read(IS, out value.Pos);
      UInt32Serializer.Read(IS, out value.MaxHP);
   }
   public static void Read(ViIStream IS, out List<SpaceNPCProperty> list) {
      int count;
      IS.Read(out count);
      // Rejected counts give an empty list.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<SpaceNPCProperty>();
         return;
      }
      list = new List<SpaceNPCProperty>(count);
      for (int i = 0; i < count; ++i) {
         SpaceNPCProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out SpaceNPCProperty value) {
      value = default(SpaceNPCProperty);
      if(!UInt8Serializer.Read(IS, out value.BattleArea)) {
         return false;
      }
      if(!UInt64Serializer.Read(IS, out value.ID)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.TemplateID)) {
         return false;
      }
      // If the vector fails to parse, MaxHP keeps its default of 0 and false is returned.
      if(!ViVector3Serializer.Read(IS, out value.Pos)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.MaxHP)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<SpaceNPCProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // A failed NPC record stops the loop and returns false with the earlier NPCs kept.
      list = new List<SpaceNPCProperty>();
      for (int i = 0; i < count; ++i) {
         SpaceNPCProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
  }
}
/// <summary>
/// Serializes an ArenaDefenceProperty: UInt64 ID, UInt32 TemplateID, three UInt16 fields (Level,
/// Rank, Star), then UInt32 FightPower.
/// </summary>
public static class ArenaDefencePropertySerializer {
   public static void Append(ViOStream OS, ArenaDefenceProperty value) {
      UInt64Serializer.Append(OS, value.ID);
      UInt32Serializer.Append(OS, value.TemplateID);
      UInt16Serializer.Append(OS, value.Level);
      // Level, Rank and Star share one width, so reordering them in one method only would go
      // unnoticed by the stream and swap their values.
      UInt16Serializer.Append(OS, value.Rank);
      UInt16Serializer.Append(OS, value.Star);
      UInt32Serializer.Append(OS, value.FightPower);
   }
   public static void Append(ViOStream OS, List<ArenaDefenceProperty> list) {
      int count = list.Count;
      OS.Append(count);
      foreach(var item in list) {
         Append(OS, item);
      }
   }
   /// <summary>
   /// Reads the six fields in write order.
   /// </summary>
   public static void Read(ViIStream IS, out ArenaDefenceProperty value) {
      UInt64Serializer.Read(IS, out value.ID);
      UInt32Serializer.Read(IS, out value.TemplateID);
      UInt16Serializer.Read(IS, out value.Level);
      UInt16Serializer.Read(IS, out value.Rank);
      UInt16Serializer.Read(IS, out value.Star);
      UInt32Serializer.Read(IS, out value.FightPower);
   }
   public static void Read(ViIStream IS, out List<ArenaDefenceProperty> list) {
      int count;
      IS.Read(out count);
      // Example: count -1, or any count above RemainLength, gives an empty list; count 0 gives an
      // empty list, and the loop never runs.
      if(count < 0 || count > IS.RemainLength) {
         list = new List<ArenaDefenceProperty>();
         return;
      }
      list = new List<ArenaDefenceProperty>(count);
      for (int i = 0; i < count; ++i) {
         ArenaDefenceProperty item;
         Read(IS, out item);
         list.Add(item);
      }
   }
   public static bool Read(ViStringIStream IS, out ArenaDefenceProperty value) {
      value = default(ArenaDefenceProperty);
      // Each field read returns false at the first failure, leaving later fields at their
      // defaults.
      if(!UInt64Serializer.Read(IS, out value.ID)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.TemplateID)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.Level)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.Rank)) {
         return false;
      }
      if(!UInt16Serializer.Read(IS, out value.Star)) {
         return false;
      }
      if(!UInt32Serializer.Read(IS, out value.FightPower)) {
         return false;
      }
      return true;
   }
   public static bool Read(ViStringIStream IS, out List<ArenaDefenceProperty> list) {
      list = null;
      int count;
      if(!IS.Read(out count) || count < 0) {
         return false;
      }
      // As in the other text readers, the list may be partial when false comes back, so callers
      // should check the returned bool.
      list = new List<ArenaDefenceProperty>();
      for (int i = 0; i < count; ++i) {
         ArenaDefenceProperty item;
         if(!Read(IS, out item)) {
            return false;
         }
         list.Add(item);
      }
      return true;
  }
}
#pragma warning restore 168
#pragma warning restore 414
