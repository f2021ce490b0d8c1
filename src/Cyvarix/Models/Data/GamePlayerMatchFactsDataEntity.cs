namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Player match facts plus a total score.
	/// </summary>
	public interface GamePlayerMatchFactsDataEntity : MatchFactsDataEntity, PlayerMatchFactsDataEntity
	{
        
		/// <summary>
		/// 合計スコア
		/// </summary>
		/// <value>The total score.</value>
		int totalScore { get; set; }
	}
}
