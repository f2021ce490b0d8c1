using System;

/// <summary>
/// The value one list entry shows, and what it hands back when the entry is tapped.
/// </summary>
public class ListItemParam
{
	/// <summary>
	/// The entry's value; the tap callback receives it.
	/// </summary>
	public object val;

	/// <summary>
	/// Called with val when the entry is tapped; null for entries that take no taps.
	/// </summary>
	public Action<object> onClick;

	public ListItemParam(object val, Action<object> onClick = null)
	{
		this.val = val;
		this.onClick = onClick;
	}
}
