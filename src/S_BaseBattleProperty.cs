/*
 * Converts several game data structs to and from two stream forms: a binary ViOStream/ViIStream
 * pair, and a ViStringIStream path whose readers report success as a bool. Every class has the
 * same shape. A single-value Append writes fields in a fixed order, a list Append writes the count
 * from list.Count and then each element, and each Read walks the matching Append in the same
 * order. The composite records reuse the leaf serializers: MentalBookList goes through
 * ServantMentalSerializer, and EquipWashList goes through WashPropertySerializer. No state is kept
 * between calls; only the stream position carries over, so reads must happen in exactly the order
 * of the writes.
 */
using System.Collections.Generic;

/// <summary>
/// The payload is 72 Int32 values per record, with no tags or per-field lengths. A reader locates
/// each field only by its position among the 72.
/// </summary>
public static class GameUnitBattlePropertySerializer {
	/// <summary>
	/// Inserting, removing or reordering a line here shifts every later field. The same change must
	/// be made in both single-value Read overloads below, or each later value lands in the wrong
	/// field.
	/// </summary>
	public static void Append(ViOStream OS, GameUnitBattleProperty value) {
		Int32Serializer.Append(OS, value.HPMax);
		Int32Serializer.Append(OS, value.HPMaxScale);
		Int32Serializer.Append(OS, value.PhyAttack);
		Int32Serializer.Append(OS, value.PhyAttackScale);
		Int32Serializer.Append(OS, value.MagicAttack);
		Int32Serializer.Append(OS, value.MagicAttackScale);
		Int32Serializer.Append(OS, value.PhyDefence);
		Int32Serializer.Append(OS, value.PhyDefenceScale);
		Int32Serializer.Append(OS, value.MagicDefence);
		Int32Serializer.Append(OS, value.MagicDefenceScale);
		Int32Serializer.Append(OS, value.HitRate);
		Int32Serializer.Append(OS, value.Hit);
		Int32Serializer.Append(OS, value.HitDefenseRate);
		Int32Serializer.Append(OS, value.HitDefense);
		Int32Serializer.Append(OS, value.CriticalRate);
		Int32Serializer.Append(OS, value.Critical);
		Int32Serializer.Append(OS, value.CriticalDefenseRate);
		Int32Serializer.Append(OS, value.CriticalDefense);
		Int32Serializer.Append(OS, value.CriticalDamageRate);
		Int32Serializer.Append(OS, value.PhyDamageReduceScale);
		Int32Serializer.Append(OS, value.MagicDamageReduceScale);
		Int32Serializer.Append(OS, value.DamageReduceScale);
		Int32Serializer.Append(OS, value.CureHPAddValue);
		Int32Serializer.Append(OS, value.CureHPAddScale);
		Int32Serializer.Append(OS, value.BeCureHPAddScale);
		Int32Serializer.Append(OS, value.EarthScale);
		Int32Serializer.Append(OS, value.WindScale);
		Int32Serializer.Append(OS, value.WaterScale);
		Int32Serializer.Append(OS, value.FireScale);
		Int32Serializer.Append(OS, value.BreakDefense);
		Int32Serializer.Append(OS, value.Break);
		Int32Serializer.Append(OS, value.MoveSpeed);
		Int32Serializer.Append(OS, value.MoveSpeedScale);
		Int32Serializer.Append(OS, value.AttackSpeed);
		Int32Serializer.Append(OS, value.AttackSpeedScale);
		Int32Serializer.Append(OS, value.HPStealLevel);
		Int32Serializer.Append(OS, value.HPStealRate);
		Int32Serializer.Append(OS, value.PhyDefenseBroken);
		Int32Serializer.Append(OS, value.PhyDefenseBrokenRate);
		Int32Serializer.Append(OS, value.MagicDefenseBroken);
		Int32Serializer.Append(OS, value.MagicDefenseBrokenRate);
		Int32Serializer.Append(OS, value.Resistance);
		Int32Serializer.Append(OS, value.HPRestoreOn);
		Int32Serializer.Append(OS, value.HPRestoreOnScale);
		Int32Serializer.Append(OS, value.HPRestoreOff);
		Int32Serializer.Append(OS, value.HPRestoreOffScale);
		Int32Serializer.Append(OS, value.EarthDefenseScale);
		Int32Serializer.Append(OS, value.WindDefenseScale);
		Int32Serializer.Append(OS, value.WaterDefenseScale);
		Int32Serializer.Append(OS, value.FireDefenseScale);
		Int32Serializer.Append(OS, value.CoolingReduceScale);
		Int32Serializer.Append(OS, value.CritalReduceScale);
		Int32Serializer.Append(OS, value.PhysicAntiHitScale);
		Int32Serializer.Append(OS, value.MagicAntiHitScale);
		Int32Serializer.Append(OS, value.TotalDamageAdd);
		Int32Serializer.Append(OS, value.TotalDamageReduce);
		Int32Serializer.Append(OS, value.StunStateReduce);
		Int32Serializer.Append(OS, value.StunStateAdd);
		Int32Serializer.Append(OS, value.SilentStateReduce);
		Int32Serializer.Append(OS, value.SilentStateAdd);
		Int32Serializer.Append(OS, value.PropertyStateReduce);
		Int32Serializer.Append(OS, value.PropertyStateAdd);
		Int32Serializer.Append(OS, value.AttackAddValue);
		Int32Serializer.Append(OS, value.DefsenseAddValue);
		Int32Serializer.Append(OS, value.AttackAddScale);
		Int32Serializer.Append(OS, value.DefsenseAddScale);
		Int32Serializer.Append(OS, value.DefenseBroken);
		Int32Serializer.Append(OS, value.DefenseBrokenScale);
		Int32Serializer.Append(OS, value.ReduceSkillInitCD);
		Int32Serializer.Append(OS, value.ReduceSkillUseCD);
		Int32Serializer.Append(OS, value.PVPDefenseBrokenRate);
		Int32Serializer.Append(OS, value.PVPDamageReduceScale);
	}
	/// <summary>
	/// The count comes first, then the elements back to back. A list of 2 yields the count followed
	/// by 2 × 72 Int32 values, and an empty list yields only the count. A null list throws at
	/// list.Count before anything is written.
	/// </summary>
	public static void Append(ViOStream OS, List<GameUnitBattleProperty> list) {
		int len = list.Count;
		OS.Append(len);
		foreach (var each in list) {
			Append(OS, each);
		}
	}
	/// <summary>
	/// Fills the struct field by field through out. C# counts an out struct as assigned only when
	/// every instance field has been assigned, so adding a field to the struct without reading it
	/// here stops compilation. This overload returns nothing, so its caller gets no signal about
	/// whether the reads succeeded.
	/// </summary>
	public static void Read(ViIStream IS, out GameUnitBattleProperty value) {
		Int32Serializer.Read(IS, out value.HPMax);
		Int32Serializer.Read(IS, out value.HPMaxScale);
		Int32Serializer.Read(IS, out value.PhyAttack);
		Int32Serializer.Read(IS, out value.PhyAttackScale);
		Int32Serializer.Read(IS, out value.MagicAttack);
		Int32Serializer.Read(IS, out value.MagicAttackScale);
		Int32Serializer.Read(IS, out value.PhyDefence);
		Int32Serializer.Read(IS, out value.PhyDefenceScale);
		Int32Serializer.Read(IS, out value.MagicDefence);
		Int32Serializer.Read(IS, out value.MagicDefenceScale);
		Int32Serializer.Read(IS, out value.HitRate);
		Int32Serializer.Read(IS, out value.Hit);
		Int32Serializer.Read(IS, out value.HitDefenseRate);
		Int32Serializer.Read(IS, out value.HitDefense);
		Int32Serializer.Read(IS, out value.CriticalRate);
		Int32Serializer.Read(IS, out value.Critical);
		Int32Serializer.Read(IS, out value.CriticalDefenseRate);
		Int32Serializer.Read(IS, out value.CriticalDefense);
		Int32Serializer.Read(IS, out value.CriticalDamageRate);
		Int32Serializer.Read(IS, out value.PhyDamageReduceScale);
		Int32Serializer.Read(IS, out value.MagicDamageReduceScale);
		Int32Serializer.Read(IS, out value.DamageReduceScale);
		Int32Serializer.Read(IS, out value.CureHPAddValue);
		Int32Serializer.Read(IS, out value.CureHPAddScale);
		Int32Serializer.Read(IS, out value.BeCureHPAddScale);
		Int32Serializer.Read(IS, out value.EarthScale);
		Int32Serializer.Read(IS, out value.WindScale);
		Int32Serializer.Read(IS, out value.WaterScale);
		Int32Serializer.Read(IS, out value.FireScale);
		Int32Serializer.Read(IS, out value.BreakDefense);
		Int32Serializer.Read(IS, out value.Break);
		Int32Serializer.Read(IS, out value.MoveSpeed);
		Int32Serializer.Read(IS, out value.MoveSpeedScale);
		Int32Serializer.Read(IS, out value.AttackSpeed);
		Int32Serializer.Read(IS, out value.AttackSpeedScale);
		Int32Serializer.Read(IS, out value.HPStealLevel);
		Int32Serializer.Read(IS, out value.HPStealRate);
		Int32Serializer.Read(IS, out value.PhyDefenseBroken);
		Int32Serializer.Read(IS, out value.PhyDefenseBrokenRate);
		Int32Serializer.Read(IS, out value.MagicDefenseBroken);
		Int32Serializer.Read(IS, out value.MagicDefenseBrokenRate);
		Int32Serializer.Read(IS, out value.Resistance);
		Int32Serializer.Read(IS, out value.HPRestoreOn);
		Int32Serializer.Read(IS, out value.HPRestoreOnScale);
		Int32Serializer.Read(IS, out value.HPRestoreOff);
		Int32Serializer.Read(IS, out value.HPRestoreOffScale);
		Int32Serializer.Read(IS, out value.EarthDefenseScale);
		Int32Serializer.Read(IS, out value.WindDefenseScale);
		Int32Serializer.Read(IS, out value.WaterDefenseScale);
		Int32Serializer.Read(IS, out value.FireDefenseScale);
		Int32Serializer.Read(IS, out value.CoolingReduceScale);
		Int32Serializer.Read(IS, out value.CritalReduceScale);
		Int32Serializer.Read(IS, out value.PhysicAntiHitScale);
		Int32Serializer.Read(IS, out value.MagicAntiHitScale);
		Int32Serializer.Read(IS, out value.TotalDamageAdd);
		Int32Serializer.Read(IS, out value.TotalDamageReduce);
		Int32Serializer.Read(IS, out value.StunStateReduce);
		Int32Serializer.Read(IS, out value.StunStateAdd);
		Int32Serializer.Read(IS, out value.SilentStateReduce);
		Int32Serializer.Read(IS, out value.SilentStateAdd);
		Int32Serializer.Read(IS, out value.PropertyStateReduce);
		Int32Serializer.Read(IS, out value.PropertyStateAdd);
		Int32Serializer.Read(IS, out value.AttackAddValue);
		Int32Serializer.Read(IS, out value.DefsenseAddValue);
		Int32Serializer.Read(IS, out value.AttackAddScale);
		Int32Serializer.Read(IS, out value.DefsenseAddScale);
		Int32Serializer.Read(IS, out value.DefenseBroken);
		Int32Serializer.Read(IS, out value.DefenseBrokenScale);
		Int32Serializer.Read(IS, out value.ReduceSkillInitCD);
		Int32Serializer.Read(IS, out value.ReduceSkillUseCD);
		Int32Serializer.Read(IS, out value.PVPDefenseBrokenRate);
		Int32Serializer.Read(IS, out value.PVPDamageReduceScale);
	}
	/// <summary>
	/// A negative count, or a count above IS.RemainLength, returns an empty list with no elements
	/// read, while the count itself has already been consumed from the stream. For example, -1, or
	/// 500 when RemainLength is 40, both give an empty list. The check also keeps a corrupt count
	/// from becoming the capacity passed to new List.
	/// </summary>
	public static void Read(ViIStream IS, out List<GameUnitBattleProperty> list) {
		int len;
		IS.Read(out len);
		if (len < 0 || len > IS.RemainLength) {
			list = new List<GameUnitBattleProperty>();
			return;
		}
		// The capacity is set to the checked count, so Add does not resize the backing array
		// inside the loop.
		list = new List<GameUnitBattleProperty>(len);
		for (int i = 0; i < len; ++i) {
			GameUnitBattleProperty each;
			Read(IS, out each);
			list.Add(each);
		}
	}
	/// <summary>
	/// The text-form reader stops at the first field that fails and returns false. value is reset
	/// to a new struct first, so fields before the failure hold parsed numbers and fields after it
	/// stay zero. Callers should treat value as meaningless when false comes back.
	/// </summary>
	public static bool Read(ViStringIStream IS, out GameUnitBattleProperty value) {
		value = new GameUnitBattleProperty();
		if (!Int32Serializer.Read(IS, out value.HPMax)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPMaxScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyAttack)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyAttackScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicAttack)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicAttackScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyDefence)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyDefenceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicDefence)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicDefenceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HitRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.Hit)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HitDefenseRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HitDefense)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CriticalRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.Critical)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CriticalDefenseRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CriticalDefense)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CriticalDamageRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyDamageReduceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicDamageReduceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.DamageReduceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CureHPAddValue)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CureHPAddScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.BeCureHPAddScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.EarthScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.WindScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.WaterScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.FireScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.BreakDefense)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.Break)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MoveSpeed)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MoveSpeedScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AttackSpeed)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AttackSpeedScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPStealLevel)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPStealRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyDefenseBroken)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyDefenseBrokenRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicDefenseBroken)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicDefenseBrokenRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.Resistance)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPRestoreOn)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPRestoreOnScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPRestoreOff)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.HPRestoreOffScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.EarthDefenseScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.WindDefenseScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.WaterDefenseScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.FireDefenseScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CoolingReduceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.CritalReduceScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhysicAntiHitScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicAntiHitScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.TotalDamageAdd)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.TotalDamageReduce)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.StunStateReduce)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.StunStateAdd)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.SilentStateReduce)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.SilentStateAdd)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PropertyStateReduce)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PropertyStateAdd)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AttackAddValue)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.DefsenseAddValue)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AttackAddScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.DefsenseAddScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.DefenseBroken)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.DefenseBrokenScale)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.ReduceSkillInitCD)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.ReduceSkillUseCD)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PVPDefenseBrokenRate)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PVPDamageReduceScale)) {
			return false;
		}
		// Reached only after all 72 fields have parsed.
		return true;
	}
	/// <summary>
	/// list stays null when the count cannot be parsed or is refused. If an element fails, false
	/// comes back but list is not null: it holds the elements parsed before the failure. For
	/// example, a count of 3 with a bad second element returns false with 1 element in the list.
	/// </summary>
	public static bool Read(ViStringIStream IS, out List<GameUnitBattleProperty> list) {
		list = null;
		int len;
		if (!IS.Read(out len)) {
			return false;
		}
		// A negative count is refused here. A count of zero
		// gives an empty list and true.
		if (len < 0) {
			return false;
		}
		// There is no preset capacity and no RemainLength bound on this path. A large count only
		// drives further element reads until one fails or the count is reached.
		list = new List<GameUnitBattleProperty>();
		for (int i = 0; i < len; ++i) {
			GameUnitBattleProperty each;
			if (!Read(IS, out each)) {
				return false;
			}
			list.Add(each);
		}
		return true;
	}
}

/// <summary>
/// Uses the same scheme for a seven-field record. Its field names overlap the larger struct above,
/// but the layouts differ (7 values against 72), so neither serializer can read the other's data.
/// </summary>
public static class BaseBattlePropertySerializer {
	/// <summary>
	/// Writes seven Int32 values per record. The readers below depend on this exact order, so any
	/// reordering here must be made in all of them.
	/// </summary>
	public static void Append(ViOStream OS, BaseBattleProperty value) {
		Int32Serializer.Append(OS, value.HPMax);
		Int32Serializer.Append(OS, value.PhyAttack);
		Int32Serializer.Append(OS, value.MagicAttack);
		Int32Serializer.Append(OS, value.PhyDefence);
		Int32Serializer.Append(OS, value.MagicDefence);
		Int32Serializer.Append(OS, value.AttackAddValue);
		Int32Serializer.Append(OS, value.DefsenseAddValue);
	}
	/// <summary>
	/// Writes the count, then each record as its seven values. Three records give the count plus 21
	/// Int32 writes.
	/// </summary>
	public static void Append(ViOStream OS, List<BaseBattleProperty> list) {
		int len = list.Count;
		OS.Append(len);
		foreach (var each in list) {
			Append(OS, each);
		}
	}
	/// <summary>
	/// As with the larger struct, every field must be assigned through out for the method to
	/// compile. A field added to BaseBattleProperty must therefore be added here, and in the same
	/// position as in Append.
	/// </summary>
	public static void Read(ViIStream IS, out BaseBattleProperty value) {
		Int32Serializer.Read(IS, out value.HPMax);
		Int32Serializer.Read(IS, out value.PhyAttack);
		Int32Serializer.Read(IS, out value.MagicAttack);
		Int32Serializer.Read(IS, out value.PhyDefence);
		Int32Serializer.Read(IS, out value.MagicDefence);
		Int32Serializer.Read(IS, out value.AttackAddValue);
		Int32Serializer.Read(IS, out value.DefsenseAddValue);
	}
	/// <summary>
	/// The same bounds check as the other binary list readers applies. A negative count, or one
	/// above RemainLength, gives an empty list with the stream left just past the count.
	/// </summary>
	public static void Read(ViIStream IS, out List<BaseBattleProperty> list) {
		int len;
		IS.Read(out len);
		if (len < 0 || len > IS.RemainLength) {
			list = new List<BaseBattleProperty>();
			return;
		}
		list = new List<BaseBattleProperty>(len);
		for (int i = 0; i < len; ++i) {
			BaseBattleProperty each;
			Read(IS, out each);
			list.Add(each);
		}
	}
	/// <summary>
	/// Returns false at the first field that fails to parse. The fields after it keep the zero from
	/// new BaseBattleProperty().
	/// </summary>
	public static bool Read(ViStringIStream IS, out BaseBattleProperty value) {
		value = new BaseBattleProperty();
		if (!Int32Serializer.Read(IS, out value.HPMax)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyAttack)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicAttack)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PhyDefence)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MagicDefence)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AttackAddValue)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.DefsenseAddValue)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// On a failed or negative count, list is null. On a failed element, list is non-null and holds
	/// only the records parsed before it.
	/// </summary>
	public static bool Read(ViStringIStream IS, out List<BaseBattleProperty> list) {
		list = null;
		int len;
		if (!IS.Read(out len)) {
			return false;
		}
		if (len < 0) {
			return false;
		}
		list = new List<BaseBattleProperty>();
		for (int i = 0; i < len; ++i) {
			BaseBattleProperty each;
			if (!Read(IS, out each)) {
				return false;
			}
			list.Add(each);
		}
		return true;
	}
}

/// <summary>
/// Unlike the other leaf records, the fields here have mixed widths: one UInt64, two UInt32 and one
/// Int32.
/// </summary>
public static class ServantMentalSerializer {
	/// <summary>
	/// The readers must use the same serializer for each field as this method. Reading MentalID
	/// with a 32-bit serializer would shift TemplateID, SuitID and MentalLevel onto the wrong
	/// bytes.
	/// </summary>
	public static void Append(ViOStream OS, ServantMental value) {
		UInt64Serializer.Append(OS, value.MentalID);
		UInt32Serializer.Append(OS, value.TemplateID);
		UInt32Serializer.Append(OS, value.SuitID);
		Int32Serializer.Append(OS, value.MentalLevel);
	}
	/// <summary>
	/// Writes the count, then each record's four values in the order written by the single-value
	/// Append.
	/// </summary>
	public static void Append(ViOStream OS, List<ServantMental> list) {
		int len = list.Count;
		OS.Append(len);
		foreach (var each in list) {
			Append(OS, each);
		}
	}
	/// <summary>
	/// Each out field is assigned through its own width-specific serializer. All four must be
	/// assigned for the out struct to compile.
	/// </summary>
	public static void Read(ViIStream IS, out ServantMental value) {
		UInt64Serializer.Read(IS, out value.MentalID);
		UInt32Serializer.Read(IS, out value.TemplateID);
		UInt32Serializer.Read(IS, out value.SuitID);
		Int32Serializer.Read(IS, out value.MentalLevel);
	}
	/// <summary>
	/// A negative count, or one above RemainLength, returns an empty list and skips the element
	/// reads.
	/// </summary>
	public static void Read(ViIStream IS, out List<ServantMental> list) {
		int len;
		IS.Read(out len);
		if (len < 0 || len > IS.RemainLength) {
			list = new List<ServantMental>();
			return;
		}
		list = new List<ServantMental>(len);
		for (int i = 0; i < len; ++i) {
			ServantMental each;
			Read(IS, out each);
			list.Add(each);
		}
	}
	/// <summary>
	/// Stops at the first field that fails. Because value was reset first, a failure at TemplateID
	/// leaves MentalID set and SuitID and MentalLevel at zero.
	/// </summary>
	public static bool Read(ViStringIStream IS, out ServantMental value) {
		value = new ServantMental();
		if (!UInt64Serializer.Read(IS, out value.MentalID)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.TemplateID)) {
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.SuitID)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.MentalLevel)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// list is null if the count is unreadable or negative. Otherwise it is allocated before the
	/// loop, so an element failure returns false with a partially filled list.
	/// </summary>
	public static bool Read(ViStringIStream IS, out List<ServantMental> list) {
		list = null;
		int len;
		if (!IS.Read(out len)) {
			return false;
		}
		if (len < 0) {
			return false;
		}
		list = new List<ServantMental>();
		for (int i = 0; i < len; ++i) {
			ServantMental each;
			if (!Read(IS, out each)) {
				return false;
			}
			list.Add(each);
		}
		return true;
	}
}

/// <summary>
/// Holds eight ServantMental records in the fixed slots Element0 to Element7, with no count
/// written. Each slot is delegated to ServantMentalSerializer, so any change to ServantMental's
/// layout changes this record's layout too.
/// </summary>
public static class MentalBookListSerializer {
	/// <summary>
	/// One MentalBookList writes eight groups of UInt64, UInt32, UInt32 and Int32, which is 32
	/// values in all. Slot order Element0 through Element7 must match the readers.
	/// </summary>
	public static void Append(ViOStream OS, MentalBookList value) {
		ServantMentalSerializer.Append(OS, value.Element0);
		ServantMentalSerializer.Append(OS, value.Element1);
		ServantMentalSerializer.Append(OS, value.Element2);
		ServantMentalSerializer.Append(OS, value.Element3);
		ServantMentalSerializer.Append(OS, value.Element4);
		ServantMentalSerializer.Append(OS, value.Element5);
		ServantMentalSerializer.Append(OS, value.Element6);
		ServantMentalSerializer.Append(OS, value.Element7);
	}
	/// <summary>
	/// The outer count is the only count written. The inner eight slots are fixed, so N books
	/// produce N × 32 values after the count.
	/// </summary>
	public static void Append(ViOStream OS, List<MentalBookList> list) {
		int len = list.Count;
		OS.Append(len);
		foreach (var each in list) {
			Append(OS, each);
		}
	}
	/// <summary>
	/// Each slot is filled by the binary ServantMental reader, and that fills every field of the
	/// slot. All eight slots must be read for the out struct to count as assigned.
	/// </summary>
	public static void Read(ViIStream IS, out MentalBookList value) {
		ServantMentalSerializer.Read(IS, out value.Element0);
		ServantMentalSerializer.Read(IS, out value.Element1);
		ServantMentalSerializer.Read(IS, out value.Element2);
		ServantMentalSerializer.Read(IS, out value.Element3);
		ServantMentalSerializer.Read(IS, out value.Element4);
		ServantMentalSerializer.Read(IS, out value.Element5);
		ServantMentalSerializer.Read(IS, out value.Element6);
		ServantMentalSerializer.Read(IS, out value.Element7);
	}
	/// <summary>
	/// The count is checked against RemainLength before any book is read. An out-of-range count
	/// yields an empty list.
	/// </summary>
	public static void Read(ViIStream IS, out List<MentalBookList> list) {
		int len;
		IS.Read(out len);
		if (len < 0 || len > IS.RemainLength) {
			list = new List<MentalBookList>();
			return;
		}
		list = new List<MentalBookList>(len);
		for (int i = 0; i < len; ++i) {
			MentalBookList each;
			Read(IS, out each);
			list.Add(each);
		}
	}
	/// <summary>
	/// Stops at the first slot whose nested read fails. Earlier slots are complete, the failing
	/// slot holds whatever ServantMentalSerializer.Read filled before it stopped, and later slots
	/// stay default.
	/// </summary>
	public static bool Read(ViStringIStream IS, out MentalBookList value) {
		value = new MentalBookList();
		if (!ServantMentalSerializer.Read(IS, out value.Element0)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element1)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element2)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element3)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element4)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element5)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element6)) {
			return false;
		}
		if (!ServantMentalSerializer.Read(IS, out value.Element7)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// Any failure, whether in the count or deep inside a nested ServantMental field, returns
	/// false. On an element failure the list already holds the books parsed before it.
	/// </summary>
	public static bool Read(ViStringIStream IS, out List<MentalBookList> list) {
		list = null;
		int len;
		if (!IS.Read(out len)) {
			return false;
		}
		if (len < 0) {
			return false;
		}
		list = new List<MentalBookList>();
		for (int i = 0; i < len; ++i) {
			MentalBookList each;
			if (!Read(IS, out each)) {
				return false;
			}
			list.Add(each);
		}
		return true;
	}
}

/// <summary>
/// Each record is a pair of Int32 values, EquipWashID then EquipWashValue.
/// </summary>
public static class WashPropertySerializer {
	/// <summary>
	/// The pair is written ID first, then value. Swapping the lines here without swapping them in
	/// the readers would silently exchange the two numbers.
	/// </summary>
	public static void Append(ViOStream OS, WashProperty value) {
		Int32Serializer.Append(OS, value.EquipWashID);
		Int32Serializer.Append(OS, value.EquipWashValue);
	}
	/// <summary>
	/// Writes the count, then two Int32 values per entry. Four entries give the count plus 8
	/// values.
	/// </summary>
	public static void Append(ViOStream OS, List<WashProperty> list) {
		int len = list.Count;
		OS.Append(len);
		foreach (var each in list) {
			Append(OS, each);
		}
	}
	/// <summary>
	/// Reads the same two fields in the same order as Append. Both must be assigned for the out
	/// struct to compile.
	/// </summary>
	public static void Read(ViIStream IS, out WashProperty value) {
		Int32Serializer.Read(IS, out value.EquipWashID);
		Int32Serializer.Read(IS, out value.EquipWashValue);
	}
	/// <summary>
	/// A count that is negative or above RemainLength gives an empty list without reading any
	/// pairs.
	/// </summary>
	public static void Read(ViIStream IS, out List<WashProperty> list) {
		int len;
		IS.Read(out len);
		if (len < 0 || len > IS.RemainLength) {
			list = new List<WashProperty>();
			return;
		}
		list = new List<WashProperty>(len);
		for (int i = 0; i < len; ++i) {
			WashProperty each;
			Read(IS, out each);
			list.Add(each);
		}
	}
	/// <summary>
	/// If EquipWashID parses but EquipWashValue does not, the method returns false with the ID set
	/// and the value still zero.
	/// </summary>
	public static bool Read(ViStringIStream IS, out WashProperty value) {
		value = new WashProperty();
		if (!Int32Serializer.Read(IS, out value.EquipWashID)) {
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.EquipWashValue)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// list is null on a bad count. It is non-null but partial when a pair fails partway through.
	/// </summary>
	public static bool Read(ViStringIStream IS, out List<WashProperty> list) {
		list = null;
		int len;
		if (!IS.Read(out len)) {
			return false;
		}
		if (len < 0) {
			return false;
		}
		list = new List<WashProperty>();
		for (int i = 0; i < len; ++i) {
			WashProperty each;
			if (!Read(IS, out each)) {
				return false;
			}
			list.Add(each);
		}
		return true;
	}
}

/// <summary>
/// Holds exactly two WashProperty slots with no count. The layout is four Int32 values: Element0's
/// ID and value, then Element1's.
/// </summary>
public static class EquipWashListSerializer {
	/// <summary>
	/// The slot order here fixes the stream layout, so the readers must read Element0 before
	/// Element1.
	/// </summary>
	public static void Append(ViOStream OS, EquipWashList value) {
		WashPropertySerializer.Append(OS, value.Element0);
		WashPropertySerializer.Append(OS, value.Element1);
	}
	/// <summary>
	/// Each entry writes four Int32 values after the single count. Two entries give the count plus
	/// 8 values.
	/// </summary>
	public static void Append(ViOStream OS, List<EquipWashList> list) {
		int len = list.Count;
		OS.Append(len);
		foreach (var each in list) {
			Append(OS, each);
		}
	}
	/// <summary>
	/// Both slots are filled by the binary WashProperty reader, which assigns every field of each
	/// slot.
	/// </summary>
	public static void Read(ViIStream IS, out EquipWashList value) {
		WashPropertySerializer.Read(IS, out value.Element0);
		WashPropertySerializer.Read(IS, out value.Element1);
	}
	/// <summary>
	/// The bounds check on the count matches the other binary list readers. An out-of-range count
	/// yields an empty list.
	/// </summary>
	public static void Read(ViIStream IS, out List<EquipWashList> list) {
		int len;
		IS.Read(out len);
		if (len < 0 || len > IS.RemainLength) {
			list = new List<EquipWashList>();
			return;
		}
		list = new List<EquipWashList>(len);
		for (int i = 0; i < len; ++i) {
			EquipWashList each;
			Read(IS, out each);
			list.Add(each);
		}
	}
	/// <summary>
	/// A failure in Element0 leaves Element1 at its default. A failure inside Element1 leaves
	/// Element0 complete and Element1 partly filled by the nested reader.
	/// </summary>
	public static bool Read(ViStringIStream IS, out EquipWashList value) {
		value = new EquipWashList();
		if (!WashPropertySerializer.Read(IS, out value.Element0)) {
			return false;
		}
		if (!WashPropertySerializer.Read(IS, out value.Element1)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// As in the other text readers, the result is null on a bad count and partial on a failed
	/// element. Callers must check the bool before using list.
	/// </summary>
	public static bool Read(ViStringIStream IS, out List<EquipWashList> list) {
		list = null;
		int len;
		if (!IS.Read(out len)) {
			return false;
		}
		if (len < 0) {
			return false;
		}
		list = new List<EquipWashList>();
		for (int i = 0; i < len; ++i) {
			EquipWashList each;
			if (!Read(IS, out each)) {
				return false;
			}
			list.Add(each);
		}
		return true;
	}
}
