namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Result player with rating, facts and optional end position and rank.
	/// </summary>
	public interface GameResultPlayerDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, GamePlayerMinimumDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PositionEntity
	{
        
		/// <summary>
		/// 評価値
		/// </summary>
		/// <value>The rating value.</value>
		int ratingValue { get; set; }

		/// <summary>
		/// 評価コメント
		/// </summary>
		/// <value>The rating comment identifier.</value>
		int ratingCommentId { get; set; }

		/// <summary>
		/// 試合結果プレイヤー
		/// </summary>
		/// <value>The match facts.</value>
		GamePlayerMatchFactsData matchFacts { get; set; }

		/// <summary>
		/// 試合終了時ポジション
		/// </summary>
		/// <value>The end game position identifier.</value>
		int? endGamePositionId { get; set; }

		/// <summary>
		/// 順位
		/// </summary>
		/// <value>The rank.</value>
		int? rank { get; set; }
	}
}
