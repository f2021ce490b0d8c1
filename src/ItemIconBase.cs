using Cyvarix.Common;
using Cyvarix.Const;
using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// The icon of anything the game hands out: an item, a game item, coins, gold, gacha points,
/// chips, avatar parts and avatars. Each SetUp sets the icon sprite and returns whether it could;
/// a failed one shows the error icon.
/// </summary>
public abstract class ItemIconBase : IconBase
{
	/// <summary>
	/// Which prefab CreateIcon clones.
	/// </summary>
	public enum IconPrefabType
	{
		Full,
	}

	public enum IconSize
	{
		Default,
	}

	/// <summary>
	/// Resources path of the icon prefab; {0} is the prefab type and {1} the size.
	/// </summary>
	private const string PREFAB_PATH_FORMAT = "Prefabs/ItemIcon/ItemIcon{0}{1}";

	private const string ITEM_SPRITE_NAME_FORMAT = "item_icon_{0}";
	private const string GAME_ITEM_SPRITE_NAME_FORMAT = "game_item_icon_{0}";
	private const string EXTENSION_ITEM_SPRITE_NAME_FORMAT = "extension_item_icon_{0}";
	private const string COIN_SPRITE_NAME_FORMAT = "coin_icon_{0}";
	private const string GOLD_SPRITE_NAME_FORMAT = "gold_icon_{0}";
	private const string AVATAR_PART_SPRITE_NAME_FORMAT = "avatar_part_icon_{0}";
	private const string AVATAR_SPRITE_NAME_FORMAT = "avatar_icon_{0}";
	private const string SHOP_MULTI_ITEM_SPRITE_NAME_FORMAT = "shop_multi_item_icon_{0}";
	private const string GACHA_POINT_SPRITE_NAME = "gacha_point_icon";
	private const string CHIP_SPRITE_NAME = "chip_icon";
	private const string ERROR_SPRITE_NAME = "item_icon_error";
	/// <summary>
	/// Coins and gold without an image number show image 1.
	/// </summary>
	private const int DEFAULT_IMAGE_NUMBER = 1;
	private const string EXTENSION_COUNT_FORMAT = "+{0}";

	[SerializeField]
	protected UISprite _iconSprite;

	/// <summary>
	/// Shows how many extensions a game item has; hidden when it has none.
	/// </summary>
	[SerializeField]
	protected UILabel _extensionCountLabel;

	private int _itemId;

	/// <summary>
	/// Setting an id shows that item's image. Only the id is known here, not the item's kind.
	/// </summary>
	public int itemId
	{
		get
		{
			return _itemId;
		}
		set
		{
			_itemId = value;
			SetIconSprite(string.Format(ITEM_SPRITE_NAME_FORMAT, value));
		}
	}

	/// <summary>
	/// Clones the icon prefab of the type and size under parent.
	/// </summary>
	public static IconBase CreateIcon(GameObject parent, IconPrefabType prefabType, IconSize size)
	{
		var prefab = Resources.Load(string.Format(PREFAB_PATH_FORMAT, prefabType, size)) as GameObject;
		return NGUITools.AddChild(parent, prefab).GetComponent<IconBase>();
	}

	/// <summary>
	/// Draws the icon from depth upward and returns the next free depth.
	/// </summary>
	public int UpdateDepth(int depth)
	{
		this.depth = depth;
		return SetUpDepth(depth);
	}

	/// <summary>
	/// Gives each widget its depth from depth upward; returns the next free depth.
	/// </summary>
	public virtual int SetUpDepth(int depth)
	{
		_iconSprite.depth = depth++;
		if (_extensionCountLabel != null) {
			_extensionCountLabel.depth = depth++;
		}
		return depth;
	}

	/// <summary>
	/// Shows what the product hands out, or the error icon when it can't be shown.
	/// </summary>
	public void SetProduct(ProductEntity product)
	{
		if (!SetUpProduct(product.productType, product.productNumber)) {
			ShowError();
		}
	}

	private bool SetUpProduct(ProductType productType, int productNumber)
	{
		switch (productType) {
		case ProductType.Item:
			return SetUpItem(MasterDataManager.GetItem(productNumber));
		case ProductType.GameItem:
			return SetUpGameItem(MasterDataManager.GetGameItem(productNumber));
		case ProductType.Coin:
			return SetUpCoin(null);
		case ProductType.Gold:
			return SetUpGold(null);
		case ProductType.GachaPoint:
			return SetUpGachaPoint();
		case ProductType.Chip:
			return SetUpChip();
		case ProductType.AvatarPart:
			return SetUpAvatarPart(MasterDataManager.GetAvatarPart(productNumber));
		case ProductType.Avatar:
			return SetUpAvatar(MasterDataManager.GetAvatar(productNumber));
		}
		return false;
	}

	protected virtual bool SetUpItem(ItemData itemData)
	{
		return itemData != null && SetIconSprite(string.Format(ITEM_SPRITE_NAME_FORMAT, itemData.id));
	}

	protected virtual bool SetUpGameItem(GameItemData gameItemData, int extensionCount = 0)
	{
		if (gameItemData == null) {
			return false;
		}
		SetIconSprite(string.Format(GAME_ITEM_SPRITE_NAME_FORMAT, gameItemData.imageNumber));
		if (_extensionCountLabel != null && extensionCount > 0) {
			_extensionCountLabel.gameObject.SetActive(true);
			_extensionCountLabel.text = string.Format(EXTENSION_COUNT_FORMAT, extensionCount);
		}
		return true;
	}

	protected virtual bool SetUpExtensionItem(GameItemData gameItemData)
	{
		return gameItemData != null && SetIconSprite(string.Format(EXTENSION_ITEM_SPRITE_NAME_FORMAT, gameItemData.imageNumber));
	}

	/// <summary>
	/// The extension icon in grey, for one that can't be used.
	/// </summary>
	protected virtual bool SetUpGrayExtensionItem(GameItemData gameItemData)
	{
		if (SetUpExtensionItem(gameItemData)) {
			_iconSprite.color = Color.gray;
			return true;
		}
		return false;
	}

	protected virtual bool SetUpProductExtensionItem(ProductExtensionLargeData productExtension)
	{
		return productExtension != null && SetIconSprite(string.Format(EXTENSION_ITEM_SPRITE_NAME_FORMAT, productExtension.id));
	}

	protected virtual bool SetUpCoin(int? imageNumber)
	{
		return SetIconSprite(string.Format(COIN_SPRITE_NAME_FORMAT, imageNumber ?? DEFAULT_IMAGE_NUMBER));
	}

	protected virtual bool SetUpGold(int? imageNumber)
	{
		return SetIconSprite(string.Format(GOLD_SPRITE_NAME_FORMAT, imageNumber ?? DEFAULT_IMAGE_NUMBER));
	}

	protected virtual bool SetUpGachaPoint()
	{
		return SetIconSprite(GACHA_POINT_SPRITE_NAME);
	}

	protected virtual bool SetUpChip()
	{
		return SetIconSprite(CHIP_SPRITE_NAME);
	}

	protected virtual bool SetUpAvatarPart(AvatarPartData avatarPartData)
	{
		return avatarPartData != null && SetIconSprite(string.Format(AVATAR_PART_SPRITE_NAME_FORMAT, avatarPartData.id));
	}

	protected virtual bool SetUpAvatar(AvatarData avatarData)
	{
		return avatarData != null && SetIconSprite(string.Format(AVATAR_SPRITE_NAME_FORMAT, avatarData.id));
	}

	protected virtual bool SetUpShopMultiItemIcon(int imageNumber)
	{
		return SetIconSprite(string.Format(SHOP_MULTI_ITEM_SPRITE_NAME_FORMAT, imageNumber));
	}

	/// <summary>
	/// Shows the error icon, for data that has no icon.
	/// </summary>
	protected virtual void ShowError()
	{
		SetIconSprite(ERROR_SPRITE_NAME);
	}

	/// <summary>
	/// Every SetUp starts from a plain sprite: white, with no extension count.
	/// </summary>
	private bool SetIconSprite(string spriteName)
	{
		_iconSprite.spriteName = spriteName;
		_iconSprite.color = Color.white;
		_iconSprite.MakePixelPerfect();
		if (_extensionCountLabel != null) {
			_extensionCountLabel.gameObject.SetActive(false);
		}
		return true;
	}
}
