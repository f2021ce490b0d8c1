namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Pre-match team view that adds ranking, block and coach action.
	/// </summary>
	public interface GameMeetingTeamDataEntity
		: GameHomeAndAwayEntity, GameTeamDataEntity, GameTeamMinimumDataEntity, GameTeamTypeEntity
	{
        
		/// <summary>
		/// 現在のシーズンの順位
		/// </summary>
		/// <value>The season ranking.</value>
		SeasonTeamRankingMinimumData seasonRanking { get; set; }

		/// <summary>
		/// 予選が存在していた場合のブロック
		/// </summary>
		/// <value>The block.</value>
		BlockNormalData block { get; set; }

		/// <summary>
		/// 監督のアクション
		/// </summary>
		/// <value>The head coach action.</value>
		AvatarActionData headCoachAction { get; set; }
	}
}
