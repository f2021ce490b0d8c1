using System;
using UnityEngine;

/// <summary>
/// A list entry that shows one line of text: the entry is itself the label.
/// </summary>
[RequireComponent(typeof(UILabel))]
public class TextListItem : ListItemBase
{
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
		GetComponent<UILabel>().text = ((TextListItemParam)listItemParam).text;
	}
}
