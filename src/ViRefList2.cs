/// <summary>
/// An express (an effect) that an owner keeps: OwnedTo puts it into the owner's list, End ends it.
/// </summary>
public interface ViExpressInterface
{
	void End();
	void OwnedTo(ViRefList2<ViExpressInterface> list);
}

/// <summary>
/// A node that knows its list, so the one who holds it can take it out again with Detach.
/// </summary>
public class ViRefNode2<T>
{
	public T Data;
	internal ViRefList2<T> _list;
	internal ViRefNode2<T> _prev;
	internal ViRefNode2<T> _next;

	public void Detach()
	{
		if (_list != null) _list.Remove(this);
	}
}

/// <summary>
/// A doubly linked list of ViRefNode2, iterated in the order the nodes were pushed. Take the next
/// node before detaching the current one, as ViExpressOwnList.End does.
/// </summary>
public class ViRefList2<T>
{
	private ViRefNode2<T> _head;
	private ViRefNode2<T> _tail;
	private ViRefNode2<T> _current;

	public ViRefNode2<T> CurrentNode { get { return _current; } }

	public void PushBack(ViRefNode2<T> node)
	{
		node.Detach();
		node._list = this;
		node._prev = _tail;
		if (_tail != null) _tail._next = node;
		else _head = node;
		_tail = node;
	}

	internal void Remove(ViRefNode2<T> node)
	{
		if (node._prev != null) node._prev._next = node._next;
		else _head = node._next;
		if (node._next != null) node._next._prev = node._prev;
		else _tail = node._prev;
		node._list = null;
		node._prev = null;
		node._next = null;
	}

	public void BeginIterator()
	{
		_current = _head;
	}

	public bool IsEnd()
	{
		return _current == null;
	}

	public void Next()
	{
		_current = _current._next;
	}
}
