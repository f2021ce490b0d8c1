/*
 * A list item with a selection marker. SetUp always clears the selection after base setup, so
 * items start unselected.
 */
using UnityEngine;

public class ListItemSelectBase : ListItemBase
{
	[SerializeField]				protected GameObject		selectPointer;
	
	public ListItemSelectBase()
	{
	}

	public override void SetUp (ListItemParam listItemParam)
	{
		base.SetUp (listItemParam);
		
		Select(false);
	}
	
	public virtual void Select(bool isSelect)
	{
		selectPointer.SetActive(isSelect);
	}
}
