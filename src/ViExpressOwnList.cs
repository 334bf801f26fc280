/*
 * Hands each added expression the internal list through OwnedTo; End then walks that list and
 * calls End on each entry it holds.
 */
using UnityEngine;

//自身が生存しているだけ表示し続ける同期用のリスト
public class ViExpressOwnList<TExpress> where TExpress : ViExpressInterface
{
	private ViRefList2<ViExpressInterface> _expressList = new ViRefList2<ViExpressInterface>();
	public ViExpressOwnList()
	{}
	~ViExpressOwnList()
	{
	}
	public void End()
	{
		_expressList.BeginIterator();
		while(_expressList.IsEnd() == false)
		{
			ViExpressInterface express = _expressList.CurrentNode.Data;
			// Advances before calling End, so the iterator no longer relies on the current node
			// while End runs.
			_expressList.Next();
			express.End();
		}
	}
	public void Add(TExpress express)
	{
		express.OwnedTo(_expressList);
	}
}
