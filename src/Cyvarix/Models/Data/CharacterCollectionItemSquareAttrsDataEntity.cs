namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Collection square for a character; how characterId is read depends on characterType.
	/// </summary>
	public interface CharacterCollectionItemSquareAttrsDataEntity : CollectionItemSquareAttrsDataEntity, SquareAttrsBaseEntity
	{
        
		/// <summary>
		/// キャラクター種別
		/// </summary>
		/// <value>The type of the character.</value>
		Const.CharacterType characterType { get; set; }

		/// <summary>
		/// アバターID or ゲームアイテムID
		/// </summary>
		/// <value>The character identifier.</value>
		int characterId { get; set; }
	}
}
