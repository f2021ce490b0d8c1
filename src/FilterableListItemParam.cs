using System;

/// <summary>
/// Parameter of a list entry that a filter can hide.
/// </summary>
public class FilterableListItemParam : ListItemParam
{
	/// <summary>
	/// True while the filter hides the entry.
	/// </summary>
	public bool hideFlag;

	public FilterableListItemParam(object val, bool hideFlag = false, Action<object> onClick = null)
		: base(val, onClick)
	{
		this.hideFlag = hideFlag;
	}
}
