/*
 * Hands a product to the item icon for display.
 */
using Cyvarix.Models.Data;

/// <summary>
/// アイコンを生成して商品を表示する
/// </summary>
public class CreateItemIcon : CreateItemIconBase
{
	public void SetData(ProductEntity product)
	{
		itemIcon.SetProduct(product);
	}
}
