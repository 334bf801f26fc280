/*
 * Checks that the ReceiveData nodes read exactly the bytes their matching serializers write. Each
 * test fills a ViOStream, wraps its buffer in a ViIStream, calls Start on a fresh node, then
 * checks the node's values and asserts RemainLength is 0 so no byte is left unread. Other tests
 * cover how channels filter registered leaves, that the byte-channel and ushort-mask Start
 * overloads read one layout, array nodes and their parent links, Clear, and how many leaves
 * StartByArray registers.
 */
using System.Collections.Generic;
using Xunit;

public class ReceiveDataTests
{
	[Fact]
	public void NodeReadsWhatItsRecordsSerializerWrote()
	{
		// Values mix signs, a long and a uint above int.MaxValue, so a field read with the wrong
		// width or signedness would fail the comparison.
		MspaceEscortProperty escort = new MspaceEscortProperty
		{
			AIRoute = 3, AIStep = -4, AITime = 5, LastUpdateTime = 1700000000123, RobbedCount = 2, FightPower = 98765,
			EscortTaskID = 4000000000, EscortStartTime = -6, ReduceCount = 1,
			NextPostion = new ViVector3 { x = 1.5f, y = -2, z = 300.25f },
		};
		ViOStream OS = new ViOStream();
		MspaceEscortPropertySerializer.Append(OS, escort);

		ReceiveDataMspaceEscortProperty node = new ReceiveDataMspaceEscortProperty();
		ViIStream IS = new ViIStream(OS.GetBuffer());
		// Start reads every field the node holds for this channel, in the order the serializer
		// wrote them.
		node.Start((byte)ViGameLogicChannel.OWN_CLIENT, IS, null);

		Assert.Equal(0, IS.RemainLength);
		// The cast turns the node back into a record, so Assert.Equal compares it with the
		// original value as a whole.
		Assert.Equal(escort, (MspaceEscortProperty)node);
	}

	[Fact]
	public void FixedListNodeInsideANodeReadsWhatItsSerializerWrote()
	{
		ArenaRankProperty rank = new ArenaRankProperty
		{
			ArenaRank = 12, PlayerLevel = 60, PlayerID = 9000000000001, ServantTemplateID = 77, PlayerName = "Wei",
			FightPower = 123456, SuccessCount = 9, FailedCount = 1,
		};
		// Only elements 0 and 2 of the fixed list are set and the others keep their defaults, so
		// the node must keep each element's position and not only its contents.
		rank.DefenceList.Element0 = new ArenaDefenceProperty { ID = 1, TemplateID = 2, Level = 3, Rank = 4, Star = 5, FightPower = 6 };
		rank.DefenceList.Element2 = new ArenaDefenceProperty { ID = 7, TemplateID = 8, Level = 9, Rank = 10, Star = 11, FightPower = 12 };
		ViOStream OS = new ViOStream();
		ArenaRankPropertySerializer.Append(OS, rank);

		ReceiveDataArenaRankProperty node = new ReceiveDataArenaRankProperty();
		ViIStream IS = new ViIStream(OS.GetBuffer());
		node.Start((byte)0, IS, null);

		Assert.Equal(0, IS.RemainLength);
		Assert.Equal(rank, (ArenaRankProperty)node);
	}

	[Fact]
	public void RegisteredLeafOutsideTheChannelReadsNothingAndTheNextFieldGetsItsBytes()
	{
		ReceiveDataFactionTechProperty node = new ReceiveDataFactionTechProperty();
		// TechLevel listens only on mask bit 1 << 2 and TechExp only on 1 << 1.
		node.TechLevel.RegisterTo(1 << 2, node);
		node.TechExp.RegisterTo(1 << 1, node);
		ViOStream OS = new ViOStream();
		// The stream holds a single int, 4 bytes, for one field.
		OS.Append(9);

		ViIStream IS = new ViIStream(OS.GetBuffer());
		// Channel byte 1 matches mask bit 1 << 1, as BothStartOverloadsReadOneLayout pairs channel
		// c with mask 1 << c. TechLevel is skipped and reads no bytes, so TechExp takes the 9 and
		// RemainLength ends at 0.
		node.Start((byte)1, IS, null);

		Assert.Equal(0, (int)node.TechLevel);
		Assert.Equal(9, (int)node.TechExp);
		Assert.Equal(0, IS.RemainLength);
	}

	// A clear-space result: seven scalars, then two drops and two conditions in its arrays.
	private static byte[] ClearSpaceResultBytes()
	{
		ViOStream OS = new ViOStream();
		OS.Append(101u);
		OS.Append((byte)1);
		OS.Append(500);
		OS.Append(-20);
		OS.Append((byte)3);
		OS.Append(1000);
		OS.Append(2000);
		// Each list serializer writes its count and then its elements, which the node's array
		// fields read back.
		BattleDropPropertySerializer.Append(OS, new List<BattleDropProperty>
		{
			new BattleDropProperty { ItemType = 1, ItemID = 11, ItemCount = 1 },
			new BattleDropProperty { ItemType = 2, ItemID = 22, ItemCount = 2 },
		});
		UInt32PropertySerializer.Append(OS, new List<UInt32Property> { new UInt32Property { Value = 7 }, new UInt32Property { Value = 8 } });
		return OS.GetBuffer();
	}

	[Fact]
	public void ArrayNodeReadsItsCountAndElements()
	{
		ReceiveDataClearSpaceResultProperty node = new ReceiveDataClearSpaceResultProperty();
		ViIStream IS = new ViIStream(ClearSpaceResultBytes());
		node.Start((byte)0, IS, null);

		Assert.Equal(0, IS.RemainLength);
		Assert.Equal(2000, (int)node.ServantExp);
		Assert.Equal(2, node.BattleDropPropertyList.Count);
		Assert.Equal(22u, (uint)node.BattleDropPropertyList[1].ItemID);
		Assert.Equal(2, node.CompleteConditonList.Count);
		Assert.Equal(7u, (uint)node.CompleteConditonList[0].Value);
		Assert.Equal(8u, (uint)node.CompleteConditonList[1].Value);
		// Each element's Parent is its array node, and the array's Parent is the record node that
		// holds it.
		Assert.Same(node.CompleteConditonList, node.CompleteConditonList[1].Parent);
		Assert.Same(node, node.CompleteConditonList.Parent);
	}

	[Fact]
	public void BothStartOverloadsReadOneLayout()
	{
		ReceiveDataClearSpaceResultProperty byChannel = new ReceiveDataClearSpaceResultProperty();
		byChannel.Start((byte)ViGameLogicChannel.ALL_CLIENT, new ViIStream(ClearSpaceResultBytes()), null);
		ReceiveDataClearSpaceResultProperty byMask = new ReceiveDataClearSpaceResultProperty();
		ViIStream IS = new ViIStream(ClearSpaceResultBytes());
		// The mask form shifts 1 by the channel number, giving the same selection as passing the
		// channel byte, so both nodes consume the same bytes.
		byMask.Start((ushort)(1 << (int)ViGameLogicChannel.ALL_CLIENT), IS, null);

		Assert.Equal(0, IS.RemainLength);
		Assert.Equal((uint)byChannel.SpaceID, (uint)byMask.SpaceID);
		Assert.Equal((int)byChannel.RewaredZhenqi, (int)byMask.RewaredZhenqi);
		Assert.Equal((int)byChannel.ServantExp, (int)byMask.ServantExp);
		Assert.Equal((uint)byChannel.CompleteConditonList[1].Value, (uint)byMask.CompleteConditonList[1].Value);
	}

	[Fact]
	public void ClearEmptiesValuesAndArrays()
	{
		ReceiveDataClearSpaceResultProperty node = new ReceiveDataClearSpaceResultProperty();
		node.Start((byte)0, new ViIStream(ClearSpaceResultBytes()), null);

		// Clear resets scalars to zero and empties both arrays, not just the values read last.
		node.Clear();

		Assert.Equal(0u, (uint)node.SpaceID);
		Assert.Equal(0, (int)node.RewaredZhenqi);
		Assert.Equal(0, node.BattleDropPropertyList.Count);
		Assert.Equal(0, node.CompleteConditonList.Count);
	}

	[Fact]
	public void AfterStartByArrayANodeHoldsSizeRegisteredLeaves()
	{
		ReceiveDataClearSpaceResultProperty node = new ReceiveDataClearSpaceResultProperty();
		// StartByArray registers the node's leaves with no stream to read. The count must equal
		// the type's SIZE constant, checked here for two record types.
		node.StartByArray();
		Assert.Equal(ReceiveDataClearSpaceResultProperty.SIZE, node.RegisteredCount);

		ReceiveDataServantInPlayerProperty servant = new ReceiveDataServantInPlayerProperty();
		servant.StartByArray();
		Assert.Equal(ReceiveDataServantInPlayerProperty.SIZE, servant.RegisteredCount);
	}
}
