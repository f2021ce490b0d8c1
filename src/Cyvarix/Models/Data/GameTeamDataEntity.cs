using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Team in play with its formation and players.
	/// </summary>
	public interface GameTeamDataEntity : GameHomeAndAwayEntity, GameTeamMinimumDataEntity, GameTeamTypeEntity
	{
        
		/// <summary>
		/// フォーメーションID
		/// </summary>
		/// <value>The field formation identifier.</value>
		int fieldFormationId { get; set; }

		/// <summary>
		/// プレイヤー情報
		/// </summary>
		/// <value>The game players.</value>
		List<GamePlayerData> gamePlayers { get; set; }
	}
}
