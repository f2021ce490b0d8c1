/*
 * Extends ItemIconBase so that every kind of icon setup also tints a colored fill sprite by
 * category. Each SetUp override calls the base version first and sets the fill color only when
 * that call returns true. On false, the fill keeps whatever color it had before. The colors come
 * from ColorSelector by name into static fields, and ShowError switches the fill to the error
 * color. SetUpDepth places the outline and fill sprites on the two depths just below the range
 * handed on to the base class.
 */
using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// クエスト情報などで使用する商品アイコン
/// </summary>
[ExecuteInEditMode]
public class ItemIcon : ItemIconBase
{
	/// <summary>
	/// アイテムの種類のハイライト設定
	/// </summary>
	private static readonly Color32 BACKGROUND_COLOR_ERROR = ColorSelector.GetColorByName("item_icon_background_error");
	/// <summary>
	/// Each color is looked up by name once, when the class is first used, and the same values are
	/// shared by every ItemIcon instance.
	/// </summary>
	private static readonly Color32 BACKGROUND_COLOR_UNIFORM = ColorSelector.GetColorByName("item_icon_background_uniform");
    private static readonly Color32 BACKGROUND_COLOR_SOCKS = ColorSelector.GetColorByName("item_icon_background_socks");
	private static readonly Color32 BACKGROUND_COLOR_SPIKE = ColorSelector.GetColorByName("item_icon_background_spike");
    private static readonly Color32 BACKGROUND_COLOR_ITEM = ColorSelector.GetColorByName("item_icon_background_item");
    private static readonly Color32 BACKGROUND_COLOR_CURRENCY = ColorSelector.GetColorByName("item_icon_background_currency");
	private static readonly Color32 BACKGROUND_COLOR_OTHER = ColorSelector.GetColorByName("item_icon_background_other");
    private static readonly Color32 BACKGROUND_COLOR_AVATAR = ColorSelector.GetColorByName("item_icon_background_avatar");
	
	#region 変数定義

	/// <summary>
	/// 枠線
	/// </summary>
	[SerializeField] private UISprite _lineBackground;
	/// <summary>
	/// 枠内の色
	/// </summary>
	[SerializeField] private UISprite _colorBackground;
    
	#endregion

    
	#region 初期化関連

	/// <summary>
	/// アイコン深度設定
	/// </summary>
	/// <param name="depth">基準にする深度</param>
	/// <returns>基準にする深度</returns>
	public override int SetUpDepth(int depth)
	{
		// Post-increment gives the outline the incoming depth and the fill the next one. For
		// example, depth 50 puts the outline at 50 and the fill at 51, and passes 52 to the base.
		// In NGUI a higher depth draws on top, so both backgrounds sit under everything the base
		// sets up.
		_lineBackground.depth = depth++;
        _colorBackground.depth = depth++;
        // The return value is whatever the base computes from the already advanced depth, so
        // callers get the next free depth after every sprite of this icon.
        return base.SetUpDepth(depth);
	}
	
	#endregion

	
	#region セットアップ関連
	
	/// <summary>
	/// アイテムの種類によってハイライトを変える設定(各データによって変わる)
	/// </summary>
	/// <param name="itemBaseEntity">セットしたいアイテム情報</param>
	/// <returns>アイテムの種類のハイライトカラー</returns>
	private Color32 GetBackgroundColor(ItemBaseEntity itemBaseEntity)
	{
		// A null entity gives the error color instead of failing on the .type access.
		return itemBaseEntity != null 
			? GetBackgroundColorByItemType(itemBaseEntity.type) 
			: BACKGROUND_COLOR_ERROR;
	}
	
	/// <summary>
	/// アイテムの種類から背景色を取得する
	/// </summary>
	private Color32 GetBackgroundColorByItemType(ItemBase.ItemType type)
	{
		// Item types map to five colors: uniform, socks, spike, general item and other.
		switch (type) {
		case ItemBase.ItemType.Uniform:
			return BACKGROUND_COLOR_UNIFORM;
			
		case ItemBase.ItemType.Socks:
			return BACKGROUND_COLOR_SOCKS;
			
		case ItemBase.ItemType.Spike:
			return BACKGROUND_COLOR_SPIKE;
			
		// These five types all share the general item color.
		case ItemBase.ItemType.Recovery:
		case ItemBase.ItemType.CardForward:
        case ItemBase.ItemType.CardTeamBand:
        case ItemBase.ItemType.CardEventCheer:
        case ItemBase.ItemType.EventItem:
			return BACKGROUND_COLOR_ITEM;
			
		// Collection items use the same "other" color as gacha points, chips and avatar parts.
		case ItemBase.ItemType.CollectionItem:
			return BACKGROUND_COLOR_OTHER;
		}
		
		// Any type not listed above gets the error color, so a new ItemType shows the error tint
		// until a case is added for it.
		return BACKGROUND_COLOR_ERROR;
	}
	
	/// <summary>
	/// アイテムの種類によって背景色を決定する
	/// </summary>
	/// <param name="color">決定色</param>
	private void SetBackgroundColor(Color32 color)
	{
		// Only the fill sprite is recolored, and the outline sprite keeps its own color.
		this._colorBackground.color = color;
	}
	
	/// <summary>
	/// アイテム画像を設定する
	/// カラーを決める
	/// </summary>
	/// <param name="itemData">アイテム情報</param>
	/// <returns>設定できたか</returns>
	protected override bool SetUpItem(ItemData itemData)
	{
		// The color is chosen from the entity's item type only after the base setup reports
		// success.
		if (base.SetUpItem(itemData))
		{
			SetBackgroundColor(GetBackgroundColor(itemData));
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// ペットアイテムの情報を画像として設定
	/// カラーを決める
	/// </summary>
	/// <param name="gameItemData">ペットアイテム情報</param>
	/// <param name="extensionCount">拡張数</param>
	/// <returns>設定できたか</returns>
	protected override bool SetUpGameItem(GameItemData gameItemData, int extensionCount = 0)
	{
		// extensionCount goes to the base unchanged, and the color depends only on the item's
		// type.
		if (base.SetUpGameItem(gameItemData, extensionCount))
		{
			SetBackgroundColor(GetBackgroundColor(gameItemData));
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// ペットアイテムの情報を画像として設定
	/// カラーを決める
	/// </summary>
	/// <param name="gameItemData">ペットアイテム情報</param>
	/// <returns>設定できたか</returns>
	protected override bool SetUpExtensionItem(GameItemData gameItemData)
	{ 
		if (base.SetUpExtensionItem(gameItemData))
		{
			SetBackgroundColor(GetBackgroundColor(gameItemData));
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// グレー表示のペットアイテムの情報を画像として設定
	/// カラーを決める
	/// </summary>
	/// <param name="gameItemData">ペットアイテム情報</param>
	/// <returns>設定できたか</returns>
	protected override bool SetUpGrayExtensionItem(GameItemData gameItemData)
	{
		// The gray variant gets the same type color as the normal one.
		if (base.SetUpGrayExtensionItem(gameItemData))
		{
			SetBackgroundColor(GetBackgroundColor(gameItemData));
			return true;
		}
		return false;
	}

	/// <summary>
    /// 商品アイテム情報を画像に設定。
    /// カラーを決める
	/// </summary>
    /// <param name="productExtension">商品アイテム情報</param>
	/// <returns>設定できたか</returns>
    protected override bool SetUpProductExtensionItem(ProductExtensionLargeData productExtension)
	{
		if (base.SetUpProductExtensionItem(productExtension))
		{
			// Product extensions carry their item type directly, so the type lookup is used
			// without the null-to-error step.
			SetBackgroundColor(GetBackgroundColorByItemType(productExtension.itemType));
			return true;
		}
		return false;
	}
	
    /// <summary>
    /// コインの画像をセット
	/// カラーをセット
    /// </summary>
    /// <param name="imageNumber">画像の番号</param>
    /// <returns>設定できたか</returns>
    protected override bool SetUpCoin(int? imageNumber)
	{
		if (base.SetUpCoin(imageNumber))
		{
			// Coins and gold share the currency color.
			SetBackgroundColor(BACKGROUND_COLOR_CURRENCY);
			return true;
		}
		return false;
	}
	
	/// <summary>
    /// ゴールドの画像をセット
	/// カラーをセット
	/// </summary>
    /// <param name="imageNumber">画像の番号</param>
    /// <returns>設定できたか</returns>
    protected override bool SetUpGold(int? imageNumber)
	{
		if (base.SetUpGold(imageNumber))
		{
			SetBackgroundColor(BACKGROUND_COLOR_CURRENCY);
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// ガチャポイントの画像をセット
	/// カラーをセット
	/// </summary>
	/// <returns>設定できたか</returns>
	protected override bool SetUpGachaPoint()
	{
		if (base.SetUpGachaPoint())
		{
			// Gacha points use the "other" color, not the currency color.
			SetBackgroundColor(BACKGROUND_COLOR_OTHER);
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// チップの画像をセット
	/// カラーをセット
	/// </summary>
	/// <returns>設定できたか</returns>
	protected override bool SetUpChip()
	{
		if (base.SetUpChip())
		{
			SetBackgroundColor(BACKGROUND_COLOR_OTHER);
			return true;
		}
		return false;
	}
    
    /// <summary>
    /// アバターパーツの画像をセット
    /// カラーをセット
    /// </summary>
    /// <param name="avatarPartData">アイコン情報データ</param>
    protected override bool SetUpAvatarPart(AvatarPartData avatarPartData)
    {
        if (base.SetUpAvatarPart(avatarPartData))
        {
			SetBackgroundColor(BACKGROUND_COLOR_OTHER);
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// アバターの画像をセット
    /// カラーをセット
    /// </summary>
    /// <param name="avatarData">アイコン情報データ</param>
    protected override bool SetUpAvatar(AvatarData avatarData)
    {
        if (base.SetUpAvatar(avatarData))
        {
			// Full avatars get their own color, unlike avatar parts, which use "other".
			SetBackgroundColor(BACKGROUND_COLOR_AVATAR);
            return true;
        }
        return false;
    }
    
	/// <summary>
	/// ショップのアイコン.
	/// カラーをセット
	/// </summary>
	/// <param name="imageNumber">画像の番号</param>
    protected override bool SetUpShopMultiItemIcon(int imageNumber)
    {
		if (base.SetUpShopMultiItemIcon(imageNumber))
		{
			// Every shop multi-item icon uses the general item color, whatever imageNumber is.
			SetBackgroundColor(BACKGROUND_COLOR_ITEM);
			return true;
        }
        return false;
    }

	
	/// <summary>
	/// アイコン情報が正しくない時のエラー処理
	/// (エラーの場合は背景の色を変更する)
	/// </summary>
	protected override void ShowError()
	{
		// The fill is set to the error color before the base error handling runs.
		SetBackgroundColor(BACKGROUND_COLOR_ERROR);
		base.ShowError();
	}

	#endregion
}
