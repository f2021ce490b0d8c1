namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Team facts with possession as an int rate.
	/// </summary>
	public interface GameTeamMatchFactsDataEntity : MatchFactsDataEntity, TeamMatchFactsDataEntity
	{
        
		/// <summary>
		/// ボールポセッション
		/// </summary>
		/// <value>The ball possession rate.</value>
		int ballPossessionRate { get; set; }
	}
}
