using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Result view of one team with its players, facts and coach.
	/// </summary>
	public interface GameResultTeamDataEntity : GameHomeAndAwayEntity, GameTeamMinimumDataEntity, GameTeamTypeEntity
	{
        
		/// <summary>
		/// プレイヤー情報
		/// </summary>
		/// <value>The game players.</value>
		List<GameResultPlayerData> gamePlayers { get; set; }

		/// <summary>
		/// 試合結果
		/// </summary>
		/// <value>The match facts.</value>
		GameTeamMatchFactsData matchFacts { get; set; }

		/// <summary>
		/// チームの監督情報
		/// </summary>
		/// <value>The team coach.</value>
		TeamCoachLargeData teamCoach { get; set; }
	}
}
