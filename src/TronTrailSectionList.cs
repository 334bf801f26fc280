using System.Collections.Generic;

/// <summary>
/// The trail's sections, newest first. It holds at most its capacity, dropping the oldest.
/// </summary>
internal class TronTrailSectionList
{
	private List<TronTrailSection> _sections = new List<TronTrailSection>();
	private int _capibility = int.MaxValue;

	public int Count { get { return _sections.Count; } }
	public TronTrailSection this[int index] { get { return _sections[index]; } }

	public void SetCapibility(int capibility)
	{
		_capibility = capibility;
		Trim();
	}

	public void Add(TronTrailSection section)
	{
		_sections.Insert(0, section);
		Trim();
	}

	// Drops the sections older than time.
	public void FadeOut(float time)
	{
		while (_sections.Count > 0 && _sections[_sections.Count - 1].time < time)
		{
			_sections.RemoveAt(_sections.Count - 1);
		}
	}

	public void Clear()
	{
		_sections.Clear();
	}

	private void Trim()
	{
		if (_sections.Count > _capibility) _sections.RemoveRange(_capibility, _sections.Count - _capibility);
	}
}
