/*
 * Checks that ViExpressOwnList.End ends each added express exactly once, in the order added,
 * whether or not an express detaches itself from the list while ending.
 */
using System.Collections.Generic;
using Xunit;

public class ViExpressOwnListTests
{
	// The game's effects implement ViExpressInterface; this one notes each end it gets.
	private class Express : ViExpressInterface
	{
		/// <summary>
		/// The node carries this express as its data, and OwnedTo pushes it onto an owning list.
		/// </summary>
		private ViRefNode2<ViExpressInterface> _node = new ViRefNode2<ViExpressInterface>();
		private bool _detachOnEnd;
		private List<Express> _ended;

		public Express(bool detachOnEnd, List<Express> ended)
		{
			_node.Data = this;
			_detachOnEnd = detachOnEnd;
			_ended = ended;
		}

		public void OwnedTo(ViRefList2<ViExpressInterface> list)
		{
			list.PushBack(_node);
		}

		public void End()
		{
			_ended.Add(this);
			// Detaching here removes the node from the list while End is still walking it.
			if (_detachOnEnd) _node.Detach();
		}
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void EndEndsEveryExpressOnceInTheOrderAdded(bool detachOnEnd)
	{
		List<Express> ended = new List<Express>();
		ViExpressOwnList<Express> list = new ViExpressOwnList<Express>();
		Express[] expresses = { new Express(detachOnEnd, ended), new Express(detachOnEnd, ended), new Express(detachOnEnd, ended) };
		foreach (Express express in expresses) list.Add(express);

		// The ended list must match the added order exactly, with no express missing or repeated.
		list.End();

		Assert.Equal(expresses, ended);
	}
}
