using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Base turn data: order, elapsed seconds and states.
	/// </summary>
	public interface GameTurnMinimumDataEntity
	{
        
		/// <summary>
		/// ターン内順序
		/// </summary>
		/// <value>The seq.</value>
		int seq { get; set; }

		/// <summary>
		/// 経過秒数
		/// </summary>
		/// <value>The seconds.</value>
		int seconds { get; set; }

		/// <summary>
		/// ゲームシーケンス
		/// </summary>
		string state { get; set; }

		/// <summary>
		/// 内部シーケンス
		/// </summary>
		/// <value>The inner state.</value>
		string innerState { get; set; }

		/// <summary>
		/// アクションプレイヤー
		/// </summary>
		/// <value>The action players.</value>
		List<GameActionPlayerData> actionPlayers { get; set; }
	}
}
