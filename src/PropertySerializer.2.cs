/*
 * Converts a set of game record structs to and from streams: a ViOStream writer, a ViIStream
 * reader that returns nothing, and a ViStringIStream reader that reports success as a bool. Each
 * static class follows the same five-method pattern for one record type. Append writes the fields
 * in a fixed order through per-type serializers, each Read pulls them back in that same order, and
 * the list overloads put an int count before the elements. The classes share no state and agree
 * only on field order, so any change to one method's sequence must be copied into its two
 * siblings.
 */
using System.Collections.Generic;
using UnityEngine;

		/// <summary>
		/// Wire order is SlotID, ItemType, ItemID, ItemCount, BuyCount, BuyLimitCount,
		/// ItemOldPrice, ItemNowPrice, ItemStatus, and all three single-value methods below walk it
		/// the same way.
		/// </summary>
		public static class BlackShopItemPropertySerializer
		{
			/// <summary>
			/// Fields are written back to back with no tags, so a reader can only recover them by
			/// reading the same types in the same order. Swapping the two price lines on one side
			/// only would silently exchange the prices on read.
			/// </summary>
			public static void Append(ViOStream OS, BlackShopItemProperty value)
			{
					UInt16Serializer.Append(OS, value.SlotID);
					UInt8Serializer.Append(OS, value.ItemType);
					UInt32Serializer.Append(OS, value.ItemID);
					Int32Serializer.Append(OS, value.ItemCount);
					Int32Serializer.Append(OS, value.BuyCount);
					Int32Serializer.Append(OS, value.BuyLimitCount);
					Int32Serializer.Append(OS, value.ItemOldPrice);
					Int32Serializer.Append(OS, value.ItemNowPrice);
					Int8Serializer.Append(OS, value.ItemStatus);
			}

			/// <summary>
			/// list must not be null, because Count is read before anything is written. A two-item
			/// list becomes count 2, then all nine fields of item 0, then those of item 1. An empty
			/// list becomes the count alone.
			/// </summary>
			public static void Append(ViOStream OS, List<BlackShopItemProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (BlackShopItemProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			/// <summary>
			/// BlackShopItemProperty must be a value type here: value is filled field by field
			/// through out arguments without any prior assignment, which C# accepts only for a
			/// struct whose every field is assigned before return. Adding a field to the struct
			/// without reading it here therefore stops compilation.
			/// </summary>
			public static void Read(ViIStream IS, out BlackShopItemProperty value)
			{
					UInt16Serializer.Read(IS, out value.SlotID);
					UInt8Serializer.Read(IS, out value.ItemType);
					UInt32Serializer.Read(IS, out value.ItemID);
					Int32Serializer.Read(IS, out value.ItemCount);
					Int32Serializer.Read(IS, out value.BuyCount);
					Int32Serializer.Read(IS, out value.BuyLimitCount);
					Int32Serializer.Read(IS, out value.ItemOldPrice);
					Int32Serializer.Read(IS, out value.ItemNowPrice);
					Int8Serializer.Read(IS, out value.ItemStatus);
			}

			public static void Read(ViIStream IS, out List<BlackShopItemProperty> list)
			{
				int count;
				IS.Read(out count);
				// A negative count would make the List constructor below throw, and the
				// RemainLength bound stops a corrupt count from driving its capacity. With
				// RemainLength 10 and a count of 11, the method returns an empty list and leaves
				// the rest of the stream unconsumed.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<BlackShopItemProperty>();
					return;
				}
				list = new List<BlackShopItemProperty>(count);
				// Element reads return nothing, so this loop cannot stop early and adds exactly
				// count items.
				for (int i = 0; i < count; ++i)
				{
					BlackShopItemProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			/// <summary>
			/// value is set to default first so that an early false return still leaves the out
			/// parameter assigned. Fields parsed before the failure keep their values, and the rest
			/// stay zero.
			/// </summary>
			public static bool Read(ViStringIStream IS, out BlackShopItemProperty value)
			{
				value = default(BlackShopItemProperty);
				if (!UInt16Serializer.Read(IS, out value.SlotID)) return false;
				if (!UInt8Serializer.Read(IS, out value.ItemType)) return false;
				if (!UInt32Serializer.Read(IS, out value.ItemID)) return false;
				if (!Int32Serializer.Read(IS, out value.ItemCount)) return false;
				if (!Int32Serializer.Read(IS, out value.BuyCount)) return false;
				if (!Int32Serializer.Read(IS, out value.BuyLimitCount)) return false;
				if (!Int32Serializer.Read(IS, out value.ItemOldPrice)) return false;
				if (!Int32Serializer.Read(IS, out value.ItemNowPrice)) return false;
				if (!Int8Serializer.Read(IS, out value.ItemStatus)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<BlackShopItemProperty> list)
			{
				list = null;
				int count;
				// A missing or negative count fails with list still null. Unlike the ViIStream
				// reader, there is no RemainLength bound and no preset capacity.
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<BlackShopItemProperty>();
				for (int i = 0; i < count; ++i)
				{
					BlackShopItemProperty prop;
					// A failed element returns false, and list then holds only the elements parsed
					// before it.
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// Wire order is PlayerID, PlayerLevel, PlayerName, HeroID, FightPower, then the nested
		/// ArenaDefenseList, which ArenaDefencePropertyListSerializer writes with its own framing
		/// inside each record.
		/// </summary>
		public static class SimplePlayerPropertySerializer
		{
			public static void Append(ViOStream OS, SimplePlayerProperty value)
			{
					UInt64Serializer.Append(OS, value.PlayerID);
					Int32Serializer.Append(OS, value.PlayerLevel);
					StringSerializer.Append(OS, value.PlayerName);
					UInt32Serializer.Append(OS, value.HeroID);
					Int32Serializer.Append(OS, value.FightPower);
					// The defence list goes last, so each player in a counted list is written as
					// its five scalar fields followed by that player's whole defence list.
					ArenaDefencePropertyListSerializer.Append(OS, value.ArenaDefenseList);
			}

			public static void Append(ViOStream OS, List<SimplePlayerProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (SimplePlayerProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out SimplePlayerProperty value)
			{
					UInt64Serializer.Read(IS, out value.PlayerID);
					Int32Serializer.Read(IS, out value.PlayerLevel);
					// The fields after PlayerName are found only once StringSerializer has
					// consumed the string, so the string must be read back exactly as it was
					// written.
					StringSerializer.Read(IS, out value.PlayerName);
					UInt32Serializer.Read(IS, out value.HeroID);
					Int32Serializer.Read(IS, out value.FightPower);
					ArenaDefencePropertyListSerializer.Read(IS, out value.ArenaDefenseList);
			}

			public static void Read(ViIStream IS, out List<SimplePlayerProperty> list)
			{
				int count;
				IS.Read(out count);
				// This uses the same guard as the other ViIStream list readers: a negative count
				// or one above RemainLength yields an empty list instead of a loop.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<SimplePlayerProperty>();
					return;
				}
				list = new List<SimplePlayerProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					SimplePlayerProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out SimplePlayerProperty value)
			{
				value = default(SimplePlayerProperty);
				if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
				if (!Int32Serializer.Read(IS, out value.PlayerLevel)) return false;
				if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
				if (!UInt32Serializer.Read(IS, out value.HeroID)) return false;
				if (!Int32Serializer.Read(IS, out value.FightPower)) return false;
				// The nested list reader's bool is passed up, so a single bad defence entry fails
				// the whole player record.
				if (!ArenaDefencePropertyListSerializer.Read(IS, out value.ArenaDefenseList)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<SimplePlayerProperty> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<SimplePlayerProperty>();
				for (int i = 0; i < count; ++i)
				{
					SimplePlayerProperty prop;
					// If the third of five players fails, the method returns false with two
					// players in list.
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// Wire order is PlayerID, ItemType, ItemID, ItemCount, LogType, IsItemAdd. ItemCount goes
		/// through UInt32Serializer here, while BlackShopItemProperty uses Int32Serializer, so the
		/// two records are not interchangeable in a stream.
		/// </summary>
		public static class OfflineItemPropertySerializer
		{
			public static void Append(ViOStream OS, OfflineItemProperty value)
			{
					UInt64Serializer.Append(OS, value.PlayerID);
					UInt8Serializer.Append(OS, value.ItemType);
					UInt32Serializer.Append(OS, value.ItemID);
					UInt32Serializer.Append(OS, value.ItemCount);
					UInt32Serializer.Append(OS, value.LogType);
					// IsItemAdd is the last field, so a reader that stops early leaves it at its
					// default value.
					UInt8Serializer.Append(OS, value.IsItemAdd);
			}

			public static void Append(ViOStream OS, List<OfflineItemProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (OfflineItemProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out OfflineItemProperty value)
			{
					UInt64Serializer.Read(IS, out value.PlayerID);
					UInt8Serializer.Read(IS, out value.ItemType);
					UInt32Serializer.Read(IS, out value.ItemID);
					UInt32Serializer.Read(IS, out value.ItemCount);
					UInt32Serializer.Read(IS, out value.LogType);
					UInt8Serializer.Read(IS, out value.IsItemAdd);
			}

			public static void Read(ViIStream IS, out List<OfflineItemProperty> list)
			{
				int count;
				IS.Read(out count);
				// A count above RemainLength cannot be honoured, because each record needs several
				// fields' worth of stream, so an empty list is returned.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<OfflineItemProperty>();
					return;
				}
				list = new List<OfflineItemProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					OfflineItemProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out OfflineItemProperty value)
			{
				value = default(OfflineItemProperty);
				if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
				if (!UInt8Serializer.Read(IS, out value.ItemType)) return false;
				if (!UInt32Serializer.Read(IS, out value.ItemID)) return false;
				if (!UInt32Serializer.Read(IS, out value.ItemCount)) return false;
				if (!UInt32Serializer.Read(IS, out value.LogType)) return false;
				if (!UInt8Serializer.Read(IS, out value.IsItemAdd)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<OfflineItemProperty> list)
			{
				list = null;
				int count;
				// A missing count, or one below zero, returns false before any list is allocated.
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<OfflineItemProperty>();
				for (int i = 0; i < count; ++i)
				{
					OfflineItemProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// There are four fields, in order PlayerID, RechageID, RechageRMB, LogType, and each is
		/// read back with the same serializer that wrote it.
		/// </summary>
		public static class OfflineRechargePropertySerializer
		{
			public static void Append(ViOStream OS, OfflineRechargeProperty value)
			{
					UInt64Serializer.Append(OS, value.PlayerID);
					UInt32Serializer.Append(OS, value.RechageID);
					// The two recharge fields keep the RechageID and RechageRMB spelling, which
					// must match the struct's field names exactly.
					UInt32Serializer.Append(OS, value.RechageRMB);
					UInt32Serializer.Append(OS, value.LogType);
			}

			public static void Append(ViOStream OS, List<OfflineRechargeProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (OfflineRechargeProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out OfflineRechargeProperty value)
			{
					UInt64Serializer.Read(IS, out value.PlayerID);
					UInt32Serializer.Read(IS, out value.RechageID);
					UInt32Serializer.Read(IS, out value.RechageRMB);
					UInt32Serializer.Read(IS, out value.LogType);
			}

			public static void Read(ViIStream IS, out List<OfflineRechargeProperty> list)
			{
				int count;
				IS.Read(out count);
				// The guard rejects a negative count or one exceeding RemainLength, and the caller
				// then receives an empty list with no signal of the rejection.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<OfflineRechargeProperty>();
					return;
				}
				list = new List<OfflineRechargeProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					OfflineRechargeProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out OfflineRechargeProperty value)
			{
				value = default(OfflineRechargeProperty);
				if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
				if (!UInt32Serializer.Read(IS, out value.RechageID)) return false;
				if (!UInt32Serializer.Read(IS, out value.RechageRMB)) return false;
				if (!UInt32Serializer.Read(IS, out value.LogType)) return false;
				// The method returns true only after all four fields have parsed in order.
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<OfflineRechargeProperty> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<OfflineRechargeProperty>();
				for (int i = 0; i < count; ++i)
				{
					OfflineRechargeProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// This record carries two strings, FileName then FileMD5. The class only moves the text
		/// and neither computes nor checks any hash.
		/// </summary>
		public static class EagerFilePropertySerializer
		{
			public static void Append(ViOStream OS, EagerFileProperty value)
			{
					StringSerializer.Append(OS, value.FileName);
					StringSerializer.Append(OS, value.FileMD5);
			}

			public static void Append(ViOStream OS, List<EagerFileProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (EagerFileProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out EagerFileProperty value)
			{
					StringSerializer.Read(IS, out value.FileName);
					StringSerializer.Read(IS, out value.FileMD5);
			}

			public static void Read(ViIStream IS, out List<EagerFileProperty> list)
			{
				int count;
				IS.Read(out count);
				// Both fields are strings, but the count is still bounded by RemainLength before
				// capacity is reserved.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<EagerFileProperty>();
					return;
				}
				list = new List<EagerFileProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					EagerFileProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out EagerFileProperty value)
			{
				value = default(EagerFileProperty);
				// A failure on FileName returns false before FileMD5 is read, leaving FileMD5 at
				// the null it got from default.
				if (!StringSerializer.Read(IS, out value.FileName)) return false;
				if (!StringSerializer.Read(IS, out value.FileMD5)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<EagerFileProperty> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<EagerFileProperty>();
				for (int i = 0; i < count; ++i)
				{
					EagerFileProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// Wire order begins with PlayerLevel before PlayerID, the reverse of SimplePlayerProperty,
		/// and continues ShowHeroID, PlayerName, FightPower, CurrentScreen, EnemyFightScale, then
		/// the nested WudaoDefenseList.
		/// </summary>
		public static class WuDaoEnemyPropertySerializer
		{
			public static void Append(ViOStream OS, WuDaoEnemyProperty value)
			{
					Int32Serializer.Append(OS, value.PlayerLevel);
					UInt64Serializer.Append(OS, value.PlayerID);
					UInt32Serializer.Append(OS, value.ShowHeroID);
					StringSerializer.Append(OS, value.PlayerName);
					Int32Serializer.Append(OS, value.FightPower);
					UInt32Serializer.Append(OS, value.CurrentScreen);
					UInt32Serializer.Append(OS, value.EnemyFightScale);
					// This uses the same ArenaDefencePropertyListSerializer as
					// SimplePlayerProperty, so both records share one nested list format.
					ArenaDefencePropertyListSerializer.Append(OS, value.WudaoDefenseList);
			}

			public static void Append(ViOStream OS, List<WuDaoEnemyProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (WuDaoEnemyProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out WuDaoEnemyProperty value)
			{
					// PlayerLevel is read first to mirror Append; reading PlayerID first here
					// would misalign every later field.
					Int32Serializer.Read(IS, out value.PlayerLevel);
					UInt64Serializer.Read(IS, out value.PlayerID);
					UInt32Serializer.Read(IS, out value.ShowHeroID);
					StringSerializer.Read(IS, out value.PlayerName);
					Int32Serializer.Read(IS, out value.FightPower);
					UInt32Serializer.Read(IS, out value.CurrentScreen);
					UInt32Serializer.Read(IS, out value.EnemyFightScale);
					ArenaDefencePropertyListSerializer.Read(IS, out value.WudaoDefenseList);
			}

			public static void Read(ViIStream IS, out List<WuDaoEnemyProperty> list)
			{
				int count;
				IS.Read(out count);
				// With a count of 3 and enough RemainLength, three enemies are read, each
				// including its own nested defence list.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<WuDaoEnemyProperty>();
					return;
				}
				list = new List<WuDaoEnemyProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					WuDaoEnemyProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out WuDaoEnemyProperty value)
			{
				value = default(WuDaoEnemyProperty);
				if (!Int32Serializer.Read(IS, out value.PlayerLevel)) return false;
				if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
				if (!UInt32Serializer.Read(IS, out value.ShowHeroID)) return false;
				if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
				if (!Int32Serializer.Read(IS, out value.FightPower)) return false;
				if (!UInt32Serializer.Read(IS, out value.CurrentScreen)) return false;
				if (!UInt32Serializer.Read(IS, out value.EnemyFightScale)) return false;
				// The nested list is read last, and its false return fails the whole enemy record.
				if (!ArenaDefencePropertyListSerializer.Read(IS, out value.WudaoDefenseList)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<WuDaoEnemyProperty> list)
			{
				list = null;
				int count;
				// The count is checked only for parse success and sign before elements are read
				// one by one.
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<WuDaoEnemyProperty>();
				for (int i = 0; i < count; ++i)
				{
					WuDaoEnemyProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// There are three UInt32 fields: StageValue, RewardID, IsReceived. IsReceived travels as a
		/// full UInt32, unlike the UInt8 IsItemAdd flag in the offline and GM item records.
		/// </summary>
		public static class WuDaoStageRewardSerializer
		{
			public static void Append(ViOStream OS, WuDaoStageReward value)
			{
					UInt32Serializer.Append(OS, value.StageValue);
					UInt32Serializer.Append(OS, value.RewardID);
					UInt32Serializer.Append(OS, value.IsReceived);
			}

			public static void Append(ViOStream OS, List<WuDaoStageReward> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (WuDaoStageReward prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out WuDaoStageReward value)
			{
					UInt32Serializer.Read(IS, out value.StageValue);
					UInt32Serializer.Read(IS, out value.RewardID);
					UInt32Serializer.Read(IS, out value.IsReceived);
			}

			public static void Read(ViIStream IS, out List<WuDaoStageReward> list)
			{
				int count;
				IS.Read(out count);
				// A count of -1 is rejected here before it can reach the List constructor.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<WuDaoStageReward>();
					return;
				}
				list = new List<WuDaoStageReward>(count);
				for (int i = 0; i < count; ++i)
				{
					WuDaoStageReward prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out WuDaoStageReward value)
			{
				value = default(WuDaoStageReward);
				if (!UInt32Serializer.Read(IS, out value.StageValue)) return false;
				if (!UInt32Serializer.Read(IS, out value.RewardID)) return false;
				// IsReceived is the last field, so a failure on it still leaves StageValue and
				// RewardID filled.
				if (!UInt32Serializer.Read(IS, out value.IsReceived)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<WuDaoStageReward> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<WuDaoStageReward>();
				for (int i = 0; i < count; ++i)
				{
					WuDaoStageReward prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// The record holds exactly three UInt32Property elements, Element0 to Element2, written as
		/// fixed slots with no count. The number of elements is set by the code, not by the data,
		/// and adding a slot means changing all three single-value methods.
		/// </summary>
		public static class WuDaoHeroFightPropertySerializer
		{
			public static void Append(ViOStream OS, WuDaoHeroFightProperty value)
			{
					// Each element is delegated whole to UInt32PropertySerializer, so this
					// record's layout is that serializer's layout repeated three times.
					UInt32PropertySerializer.Append(OS, value.Element0);
					UInt32PropertySerializer.Append(OS, value.Element1);
					UInt32PropertySerializer.Append(OS, value.Element2);
			}

			public static void Append(ViOStream OS, List<WuDaoHeroFightProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (WuDaoHeroFightProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out WuDaoHeroFightProperty value)
			{
					UInt32PropertySerializer.Read(IS, out value.Element0);
					UInt32PropertySerializer.Read(IS, out value.Element1);
					UInt32PropertySerializer.Read(IS, out value.Element2);
			}

			public static void Read(ViIStream IS, out List<WuDaoHeroFightProperty> list)
			{
				int count;
				IS.Read(out count);
				// This uses the same empty-list fallback for a negative or oversized count as
				// every ViIStream list reader here.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<WuDaoHeroFightProperty>();
					return;
				}
				list = new List<WuDaoHeroFightProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					WuDaoHeroFightProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out WuDaoHeroFightProperty value)
			{
				value = default(WuDaoHeroFightProperty);
				if (!UInt32PropertySerializer.Read(IS, out value.Element0)) return false;
				if (!UInt32PropertySerializer.Read(IS, out value.Element1)) return false;
				// A failure on Element1 returns false with Element0 filled and Element2 still
				// default.
				if (!UInt32PropertySerializer.Read(IS, out value.Element2)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<WuDaoHeroFightProperty> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<WuDaoHeroFightProperty>();
				for (int i = 0; i < count; ++i)
				{
					WuDaoHeroFightProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// There are two fields: SlotID through UInt8Serializer, then DestLevel through
		/// UInt32Serializer. BlackShopItemProperty's SlotID goes through UInt16Serializer instead,
		/// so the same name has different widths.
		/// </summary>
		public static class SkillLevelUpPropertySerializer
		{
			public static void Append(ViOStream OS, SkillLevelUpProperty value)
			{
					UInt8Serializer.Append(OS, value.SlotID);
					UInt32Serializer.Append(OS, value.DestLevel);
			}

			public static void Append(ViOStream OS, List<SkillLevelUpProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (SkillLevelUpProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out SkillLevelUpProperty value)
			{
					UInt8Serializer.Read(IS, out value.SlotID);
					UInt32Serializer.Read(IS, out value.DestLevel);
			}

			public static void Read(ViIStream IS, out List<SkillLevelUpProperty> list)
			{
				int count;
				IS.Read(out count);
				// A count within RemainLength but larger than the number of records actually
				// present still runs the full loop, because element reads report nothing.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<SkillLevelUpProperty>();
					return;
				}
				list = new List<SkillLevelUpProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					SkillLevelUpProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out SkillLevelUpProperty value)
			{
				value = default(SkillLevelUpProperty);
				if (!UInt8Serializer.Read(IS, out value.SlotID)) return false;
				if (!UInt32Serializer.Read(IS, out value.DestLevel)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<SkillLevelUpProperty> list)
			{
				list = null;
				int count;
				// The count must parse and be zero or more before any element is read.
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<SkillLevelUpProperty>();
				for (int i = 0; i < count; ++i)
				{
					SkillLevelUpProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// The record has a single UInt8 field, HalfBuyState, so a list of N entries is written as
		/// the count followed by N HalfBuyState values.
		/// </summary>
		public static class HalfRewardPropertySerializer
		{
			public static void Append(ViOStream OS, HalfRewardProperty value)
			{
					UInt8Serializer.Append(OS, value.HalfBuyState);
			}

			public static void Append(ViOStream OS, List<HalfRewardProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (HalfRewardProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out HalfRewardProperty value)
			{
					UInt8Serializer.Read(IS, out value.HalfBuyState);
			}

			public static void Read(ViIStream IS, out List<HalfRewardProperty> list)
			{
				int count;
				IS.Read(out count);
				// Same guard pattern; a count of zero passes it and produces an empty list with
				// zero capacity.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<HalfRewardProperty>();
					return;
				}
				list = new List<HalfRewardProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					HalfRewardProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out HalfRewardProperty value)
			{
				value = default(HalfRewardProperty);
				// With one field, success here is exactly the success of that single UInt8 read.
				if (!UInt8Serializer.Read(IS, out value.HalfBuyState)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<HalfRewardProperty> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<HalfRewardProperty>();
				for (int i = 0; i < count; ++i)
				{
					HalfRewardProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// This has the same shape as HalfRewardProperty, with ReceiveState as its one UInt8 field.
		/// The two are written identically, so only the type the reader chooses decides how the
		/// stream contents are interpreted.
		/// </summary>
		public static class DailyRewardPropertySerializer
		{
			public static void Append(ViOStream OS, DailyRewardProperty value)
			{
					UInt8Serializer.Append(OS, value.ReceiveState);
			}

			public static void Append(ViOStream OS, List<DailyRewardProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (DailyRewardProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out DailyRewardProperty value)
			{
					UInt8Serializer.Read(IS, out value.ReceiveState);
			}

			public static void Read(ViIStream IS, out List<DailyRewardProperty> list)
			{
				int count;
				IS.Read(out count);
				// A negative or oversized count gives an empty list rather than an error.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<DailyRewardProperty>();
					return;
				}
				list = new List<DailyRewardProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					DailyRewardProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out DailyRewardProperty value)
			{
				value = default(DailyRewardProperty);
				if (!UInt8Serializer.Read(IS, out value.ReceiveState)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<DailyRewardProperty> list)
			{
				list = null;
				int count;
				// The count check runs before allocation, so a failure here leaves list null.
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<DailyRewardProperty>();
				for (int i = 0; i < count; ++i)
				{
					DailyRewardProperty prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// The record has one field, LeftCount, written by Int32Serializer, so a negative value is
		/// carried through unchanged.
		/// </summary>
		public static class WorldHalfRewardSerializer
		{
			public static void Append(ViOStream OS, WorldHalfReward value)
			{
					Int32Serializer.Append(OS, value.LeftCount);
			}

			public static void Append(ViOStream OS, List<WorldHalfReward> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (WorldHalfReward prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out WorldHalfReward value)
			{
					Int32Serializer.Read(IS, out value.LeftCount);
			}

			public static void Read(ViIStream IS, out List<WorldHalfReward> list)
			{
				int count;
				IS.Read(out count);
				// The count is bounded by RemainLength before it is used as the capacity.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<WorldHalfReward>();
					return;
				}
				list = new List<WorldHalfReward>(count);
				for (int i = 0; i < count; ++i)
				{
					WorldHalfReward prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out WorldHalfReward value)
			{
				value = default(WorldHalfReward);
				// The method returns whether LeftCount parsed; on false it stays zero from
				// default.
				if (!Int32Serializer.Read(IS, out value.LeftCount)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<WorldHalfReward> list)
			{
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<WorldHalfReward>();
				for (int i = 0; i < count; ++i)
				{
					WorldHalfReward prop;
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
		
		/// <summary>
		/// Wire order puts IsItemAdd first, then ItemType, ItemID, ItemCount. OfflineItemProperty
		/// uses the same field names but adds a leading PlayerID and writes IsItemAdd last, so the
		/// two formats differ.
		/// </summary>
		public static class GMModItemPropertySerializer
		{
			public static void Append(ViOStream OS, GMModItemProperty value)
			{
					UInt8Serializer.Append(OS, value.IsItemAdd);
					UInt8Serializer.Append(OS, value.ItemType);
					UInt32Serializer.Append(OS, value.ItemID);
					UInt32Serializer.Append(OS, value.ItemCount);
			}

			public static void Append(ViOStream OS, List<GMModItemProperty> list)
			{
				int count = list.Count;
				OS.Append(count);
				foreach (GMModItemProperty prop in list)
				{
					Append(OS, prop);
				}
			}
			
			public static void Read(ViIStream IS, out GMModItemProperty value)
			{
					// IsItemAdd must be read first here to match Append, unlike in
					// OfflineItemPropertySerializer.Read.
					UInt8Serializer.Read(IS, out value.IsItemAdd);
					UInt8Serializer.Read(IS, out value.ItemType);
					UInt32Serializer.Read(IS, out value.ItemID);
					UInt32Serializer.Read(IS, out value.ItemCount);
			}

			public static void Read(ViIStream IS, out List<GMModItemProperty> list)
			{
				int count;
				IS.Read(out count);
				// A negative count or one above RemainLength returns an empty list, and the stream
				// position then sits just after the count.
				if (count < 0 || count > IS.RemainLength)
				{
					list = new List<GMModItemProperty>();
					return;
				}
				list = new List<GMModItemProperty>(count);
				for (int i = 0; i < count; ++i)
				{
					GMModItemProperty prop;
					Read(IS, out prop);
					list.Add(prop);
				}
			}
			
			public static bool Read(ViStringIStream IS, out GMModItemProperty value)
			{
				value = default(GMModItemProperty);
				if (!UInt8Serializer.Read(IS, out value.IsItemAdd)) return false;
				if (!UInt8Serializer.Read(IS, out value.ItemType)) return false;
				if (!UInt32Serializer.Read(IS, out value.ItemID)) return false;
				if (!UInt32Serializer.Read(IS, out value.ItemCount)) return false;
				return true;
			}

			public static bool Read(ViStringIStream IS, out List<GMModItemProperty> list)
			{
				// list starts as null so that a failed count read returns false with no list.
				list = null;
				int count;
				if (!IS.Read(out count) || count < 0) return false;
				list = new List<GMModItemProperty>();
				for (int i = 0; i < count; ++i)
				{
					GMModItemProperty prop;
					// The first bad record stops the loop, so list keeps only the records read
					// before it, and false is returned.
					if (!Read(IS, out prop)) return false;
					list.Add(prop);
				}
				return true;
			}
		}
