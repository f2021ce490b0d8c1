/*
 * Fills one gift box row from the UserGiftDetailData carried in its list parameter: the item icon,
 * the name with its amount, the explanation, and a localized receive-by line showing the expiry to
 * the minute.
 */
using UnityEngine;
using Cyvarix;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using Cyvarix.UI.Scene;
using Cyvarix.Network.Request;
using Beltelio;
using Beltelio.Scene;
using Beltelio.Util;
using Beltelio.Network.Response;
using Beltelio.Network;

public class GiftBoxListItem : ListItemBase {
	
	[SerializeField]
	private CreateItemIcon _itemIcon;
	[SerializeField]
	private UILabel _titleLabel;
	[SerializeField]
	private UILabel _explanationLabel;
	[SerializeField]
	private UILabel _limitDateLabel;
	
	// セットアップ
	public override void SetUp( ListItemParam listItemParam ) {
		
		base.SetUp( listItemParam );
		// The as cast gives null for any other value type, and the following lines read from it,
		// so the parameter must carry UserGiftDetailData.
		UserGiftDetailData userGiftDetailData = listItemParam.val as UserGiftDetailData;
		_itemIcon.SetData( userGiftDetailData );
		_titleLabel.text = userGiftDetailData.GetProductNameWithAmount();
		_explanationLabel.text = userGiftDetailData.explanation;
		_limitDateLabel.text = string.Format( 
			Localization.instance.Get( "gift_box_list_item_can_receive_limit_format" ),
			DateTimeUtil.ConvertWithToString( userGiftDetailData.expiredAt, DateTimeUtil.FormatType.YEAR_MONTH_DAY_HOUR_MINUTE ) );
	}
	
}
