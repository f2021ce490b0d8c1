namespace Cyvarix.Const
{
	/// <summary>
	/// What a product hands out; its product number names the item, game item, avatar part or
	/// avatar.
	/// </summary>
	public enum ProductType
	{
		Item = 1,
		GameItem,
		Coin,
		Gold,
		GachaPoint,
		Chip,
		AvatarPart,
		Avatar,
	}
}
