using System;
using UnityEngine;

/// <summary>
/// A list entry that shows one line of text.
/// </summary>
public class TextListItem : ListItemBase
{
	[SerializeField]
	private UILabel _label;

	public class TextListItemParam : ListItemParam
	{
		public string text;

		public TextListItemParam(string text, Action<object> onClick = null)
			: base(text, onClick)
		{
			this.text = text;
		}
	}

	public override void SetUp(ListItemParam listItemParam)
	{
		base.SetUp(listItemParam);
		_label.text = ((TextListItemParam)listItemParam).text;
	}
}
