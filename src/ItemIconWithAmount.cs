using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// An item icon that also shows how many of the item the user has.
/// </summary>
public class ItemIconWithAmount : ItemIcon
{
	[SerializeField]
	private NumberImage _amount;

	public void SetItemId(int itemId)
	{
		this.itemId = itemId;
		_amount.SetNumber(MyUserData.Instance.GetItemHavingAmount(itemId));
	}
}
