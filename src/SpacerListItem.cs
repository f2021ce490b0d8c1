/*
 * A list item with no behaviour beyond ListItemBase.
 */
using UnityEngine;

public class SpacerListItem : ListItemBase
{
	public SpacerListItem()
	{
	}
}
