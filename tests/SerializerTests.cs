/*
 * Round-trips records through the binary serializers and drives the text readers over
 * ViStringIStream. Binary tests write with Append and read back with Read, asserting the stream is
 * fully consumed. Text tests check whitespace-separated parsing, failure on a bad or missing
 * token, negative list counts, items kept after a failed list read, and culture-independent float
 * parsing. One binary test covers a list count larger than the bytes left.
 */
using System.Collections.Generic;
using Xunit;

public class SerializerTests
{
	/// <summary>
	/// Only Element0 and Element4 are set and the rest stay default; first shifts the item IDs so
	/// each nested list differs.
	/// </summary>
	private static NeedItemsList Items(uint first)
	{
		NeedItemsList items = new NeedItemsList();
		items.Element0 = new RewardItems { ItemType = 1, ItemID = first, ItemCount = 2 };
		items.Element4 = new RewardItems { ItemType = 3, ItemID = first + 1, ItemCount = 40000 };
		return items;
	}

	[Fact]
	public void RecordWithNestedListAndStringsRoundTrips()
	{
		// A non-ASCII character in Name and negative ID, State and StartEnd check that strings and
		// signed fields survive the round trip.
		RechargeFestivalProperty festival = new RechargeFestivalProperty
		{
			ID = -7, Name = "Lantern 节", Note = "", State = -1, IconNote = "i", Icon = "icon", Picture = "p", Banner = "b",
			StartTime = 1700000000000, StartEnd = -2,
			ExchangeNodeList = new List<RechargeFestivalNode>
			{
				new RechargeFestivalNode { ID = 1, Times = 3, NeedItems = Items(10), GetItems = Items(20) },
				new RechargeFestivalNode { ID = 2, Times = 0, NeedItems = Items(30), GetItems = Items(40) },
			},
		};
		ViOStream OS = new ViOStream();
		RechargeFestivalPropertySerializer.Append(OS, festival);

		ViIStream IS = new ViIStream(OS.GetBuffer());
		RechargeFestivalProperty read;
		RechargeFestivalPropertySerializer.Read(IS, out read);

		Assert.Equal(0, IS.RemainLength);
		Assert.Equal(festival.Name, read.Name);
		Assert.Equal(festival.Note, read.Note);
		Assert.Equal(festival.State, read.State);
		Assert.Equal(festival.Banner, read.Banner);
		Assert.Equal(festival.StartTime, read.StartTime);
		Assert.Equal(festival.StartEnd, read.StartEnd);
		Assert.Equal(festival.ExchangeNodeList, read.ExchangeNodeList);
	}

	[Fact]
	public void TextReadOfRecord()
	{
		// Leading, tab and trailing whitespace around the two tokens must be skipped.
		ViStringIStream IS = new ViStringIStream("  Hero\t 42 ");
		CreateRoleProperty role;

		Assert.True(CreateRolePropertySerializer.Read(IS, out role));
		Assert.Equal("Hero", role.RoleName);
		Assert.Equal(42, role.RoleData);
	}

	[Fact]
	public void ListCountAboveRemainLengthGivesEmptyListAndLeavesStreamPastCount()
	{
		ViOStream OS = new ViOStream();
		// Six ints are written, 24 bytes: a count of 50, then five values.
		OS.Append(50);
		for (int index = 0; index < 5; ++index) OS.Append(index);
		ViIStream IS = new ViIStream(OS.GetBuffer());

		List<RewardItems> list;
		RewardItemsSerializer.Read(IS, out list);

		Assert.Empty(list);
		// The 4-byte count is consumed, 24 − 4 leaves 20, but no element is read because 50
		// elements cannot fit in 20 bytes.
		Assert.Equal(20, IS.RemainLength);
	}

	[Theory]
	[InlineData("1 x 3")]
	[InlineData("1 2")]
	public void TextReadFailsOnTokenThatDoesNotParseOrIsMissing(string text)
	{
		RewardItems item;
		Assert.False(RewardItemsSerializer.Read(new ViStringIStream(text), out item));
	}

	[Fact]
	public void TextListReadFailsOnNegativeCount()
	{
		List<RewardItems> list;
		// The count −1 fails the read before any item, so list is left null.
		Assert.False(RewardItemsSerializer.Read(new ViStringIStream("-1 1 2 3"), out list));
		Assert.Null(list);
	}

	[Fact]
	public void NegativeListCountGivesEmptyBinaryListAndFailsTextRead()
	{
		ViOStream OS = new ViOStream();
		OS.Append(-1);
		List<WudaoHeroProperty> list;

		WudaoHeroPropertySerializer.Read(new ViIStream(OS.GetBuffer()), out list);
		Assert.Empty(list);
		// The same −1 count gives an empty list in binary but a failed read in text.
		Assert.False(WudaoHeroPropertySerializer.Read(new ViStringIStream("-1"), out list));
	}

	[Fact]
	public void FailedTextListReadKeepsItemsReadSoFar()
	{
		List<RewardItems> list;

		// The third item has "x" where a number belongs, so the read fails after two complete
		// items.
		Assert.False(RewardItemsSerializer.Read(new ViStringIStream("3  1 10 100  2 20 200  3 x"), out list));

		Assert.Equal(new[] { new RewardItems { ItemType = 1, ItemID = 10, ItemCount = 100 }, new RewardItems { ItemType = 2, ItemID = 20, ItemCount = 200 } }, list);
	}

	[Fact]
	public void FloatTextReadUsesInvariantCulture()
	{
		System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
		// Under de-DE the decimal separator is a comma, so "2.5" parses as 2.5 only if the reader
		// uses the invariant culture.
		System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		try
		{
			FloatProperty value;
			Assert.True(FloatPropertySerializer.Read(new ViStringIStream("2.5"), out value));
			Assert.Equal(2.5f, value.Value);
		}
		finally
		{
			System.Globalization.CultureInfo.CurrentCulture = culture;
		}
	}
}
