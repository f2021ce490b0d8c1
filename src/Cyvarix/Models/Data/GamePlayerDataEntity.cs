namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Match player with optional boost item, effect and play style.
	/// </summary>
	public interface GamePlayerDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, GamePlayerMinimumDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PositionEntity
	{
        
		/// <summary>
		/// ゲームブーストアイテムID
		/// </summary>
		/// <value>The game boost item identifier.</value>
		int? gameBoostItemId { get; set; }

		/// <summary>
		/// 効果コード
		/// </summary>
		/// <value>The game item effect.</value>
		int? gameItemEffect { get; set; }

		/// <summary>
		/// プレイスタイルID
		/// </summary>
		/// <value>The play style identifier.</value>
		int? playStyleId { get; set; }
	}
}
