/*
 * Shows one selectable item slot. Setup stores the slot index and callback, fills the icon and
 * owned count, and shows the black mask when none are owned. OnClick plays one sound and reports
 * the index through the callback for a usable slot; for an empty slot it plays a different sound
 * and reports nothing.
 */
using UnityEngine;
using Cyvarix.Models.Data;

public class PracticeRecoveryPhysicalItem : MonoBehaviour
{
	
	public delegate void OnSelect( int index );
	
	[SerializeField] private ItemIcon	   	_itemIcon;
	[SerializeField] private SelectEffect 	_selection;
	[SerializeField] private NumberImage   	_havingAmount;
	[SerializeField] private UIWidget 		_blackMask;
	private int						   	_index;
	private OnSelect					_onSelect;

	private bool 						_canUseItem;
	
	public void Setup( int index , int itemId, int havingAmount, OnSelect onSelect )
	{
		_index = index;
		
		_onSelect = onSelect;
			
		_itemIcon.itemId = itemId;
		_havingAmount.SetNumber(havingAmount);

		// A count of zero or below makes the slot unusable.
		_canUseItem =( havingAmount > 0 );
		_blackMask.gameObject.SetActive( !_canUseItem );
	}
	
	public void Select(bool isSelect)
	{
		_selection.Select(isSelect);
	}
	
	private void OnClick()
	{
		if( _canUseItem )
		{
			SoundManager.Instance.PlaySE(SeId.Common_001);
			if( _onSelect != null )
			{
				_onSelect(_index);
			}
		} 
		else
		{
			SoundManager.Instance.PlaySE(SeId.Common_004);
		}
	}
}
