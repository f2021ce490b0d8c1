using UnityEngine;
using Beltelio.Scene;

/// <summary>
/// ペット、メダル、ガチャポイントのIcon生成機能を提供するクラス
/// 各ペットクラスにペットアイコン情報の生成機能をもたせれない為、
/// 本アイコン情報を使用するクラスは本クラスを継承すること
/// 必要に応じてGetIconParent/GetIconPrefabType/GetIconSizeをオーバーライドすること
/// </summary>
public abstract class CreateItemIconBase : BaseScript
{
	/// <summary>
	/// 本クラス内で生成したIcon情報
	/// </summary>
	private ItemIconBase _itemIcon;
	
	/// <summary>
	/// Kept so that the depth is reapplied whenever the icon is created; CreateIcon passes it to
	/// SetDepth.
	/// </summary>
	[SerializeField] private int _depth = 50;
	
	/// <summary>
	/// 親をthis.gameObjectとして、アイコンを生成する
	/// </summary>
	/// <returns>Icon生成パレント</returns>
	protected virtual GameObject GetIconParent()
	{
		return this.gameObject;
	}
	
	/// <summary>
	/// 生成するIconタイプを指定する（基本Full）
	/// </summary>
	/// <returns>Iconプレハブの種類</returns>
	protected virtual ItemIconBase.IconPrefabType GetIconPrefabType()
	{
		return ItemIconBase.IconPrefabType.Full;
	}
	
	/// <summary>
	/// 生成するIconのサイズの指定（基本Default）
	/// </summary>
	/// <returns>Iconのサイズ</returns>
	protected virtual ItemIconBase.IconSize GetIconSize()
	{
		return ItemIconBase.IconSize.Default;
	}
	
	/// <summary>
	/// Get Created icon.
	/// </summary>
	public ItemIconBase itemIcon
	{
		get
		{
			// Reading this property creates the icon on first access. It returns null only when
			// GetIconParent returns null.
			CreateIcon();
			return _itemIcon;
		}
	}
	
	/// <summary>
	/// Whether icon is created.
	/// </summary>
	public bool isCreated
	{
		get { return _itemIcon != null; }
	}
	
	/// <summary>
	/// Create icon.
	/// </summary>
	private void CreateIcon()
	{
		// Repeated access must not create a second icon.
		if (_itemIcon != null) {
			return;
		}
		
		// 生成先のレイヤーを決めるため親を取得。
		GameObject iconParent = GetIconParent();
		
		if (iconParent == null) {
			return;
		}
		
		// 親が存在するならアイコンを生成する
		_itemIcon = ItemIconBase.CreateIcon(iconParent, GetIconPrefabType(), GetIconSize()) as ItemIconBase;
		//レイヤーを変更する。
		NGUITools.SetLayer(_itemIcon.gameObject, iconParent.layer);
		
		//深度を変更する
		SetDepth(_depth);
	}
	
	/// <summary>
	/// 本クラス内で生成したアイコンの破棄
	/// </summary>
	public void DestroyIcon()
	{
		if (_itemIcon != null) {
			Destroy(_itemIcon.gameObject);
		}
		// Cleared in every case so that the next itemIcon access creates a new icon.
		_itemIcon = null;
	}
	
	/// <summary>
	/// クラスに登録された階層情報を変更
	/// </summary>
	/// <param name="depth">変更後の階層</param>
	/// <returns>変更後の階層</returns>
	public virtual int SetDepth(int depth)
	{
		_depth = depth;
		// Goes through itemIcon rather than the field, so calling this before creation creates the
		// icon first.
		return itemIcon.UpdateDepth(depth);
	}
}
