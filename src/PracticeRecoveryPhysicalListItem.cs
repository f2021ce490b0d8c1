/*
 * Fills a list row for a recovery item from its Param. SetUp labels the row, shows the item's
 * physical recovery effect against the user's maximum, and recolours the use button when none are
 * owned. OnUseButton reads the owned count again and calls the Param's openDialog with the item
 * only when the count is not zero.
 */
using UnityEngine;
using Cyvarix.Constants;
using Cyvarix.Models.Data;
using Cyvarix.Util;

public class PracticeRecoveryPhysicalListItem : ListItemBase {
	[SerializeField] private PhysicalDisplay		_physicalNum;
	[SerializeField] private UILabel				_itemLabel;
	[SerializeField] private ItemIconWithAmount		_practiceRecoveryItemIcon;
	[SerializeField] private DefaultButton			_useItemButton;

	public delegate void OpenDialog( ItemData data );

	private Param			_param;


	private MyUserData _myUserData;

	public class Param : ListItemParam
	{
		public ItemData 				itemData;
		public OpenDialog			 	openDialog;

		/// <summary>
		/// Both base arguments are null; the row keeps only the item and the dialog callback.
		/// </summary>
		public Param ( ItemData itemData, OpenDialog openDialog ) : base( null, null )
		{
			this.itemData = itemData;
			this.openDialog = openDialog;
		}
	};
	

	public override void SetUp( ListItemParam listItemParam )
	{
		base.SetUp(listItemParam);
		if( null == listItemParam ){ return; }
		_myUserData	= MyUserData.Instance;
		_param		= listItemParam as Param;
		_itemLabel.text = _param.itemData.name;
		int addPhysical = _param.itemData.GetRecoverItemEffect().physical;
		_physicalNum.SetUp( _myUserData.maxPhysical, addPhysical);
		_practiceRecoveryItemIcon.SetItemId( _param.itemData.id );  
		
		// The button is only recoloured here; the click itself is guarded by the count check in
		// OnUseButton.
		if( 0 == MyUserData.Instance.GetItemHavingAmount( _param.itemData.id ) ){
				_useItemButton.SetColor(false);

		}
	}

	public void OnUseButton()
	{
		// The count is read at click time, so a count that has reached zero since SetUp still
		// blocks the dialog.
		if( 0 != MyUserData.Instance.GetItemHavingAmount( _param.itemData.id ) ){
			_param.openDialog (_param.itemData);
		}
	}
}
