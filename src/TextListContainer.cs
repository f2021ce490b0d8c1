/*
 * Fills a list container with TextListItem rows, either by appending one item or by setting the
 * whole list from a parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public class TextListContainer : ListContainerBase
{
	public TextListContainer()
	{
	}
	
	public void Add(TextListItem.TextListItemParam listItemParams)
	{
		TextListItem item = CreateListItem<TextListItem>(true);
		item.SetUp(listItemParams);
	}
	
	public void Set(List<TextListItem.TextListItemParam> listItemParams, bool reposition)
	{
		List<ListItemBase> items = Set<TextListItem>(listItemParams.Count, reposition);
		// Items and parameters are paired by index.
		for (int i = 0; i < items.Count; i++) {
			TextListItem item = (TextListItem)items[i];
			item.SetUp(listItemParams[i]);
		}
	}
}
