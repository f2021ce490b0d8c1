using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// One cut in a turn, ordered by seq.
	/// </summary>
	public interface GameTurnCutMinimumDataEntity
	{
        
		/// <summary>
		/// 順番
		/// </summary>
		/// <value>The seq.</value>
		int seq { get; set; }

		/// <summary>
		/// ターンカットタイプ
		/// </summary>
		/// <value>The type of the turn cut.</value>
		int type { get; set; }

		/// <summary>
		/// メッセージ
		/// </summary>
		/// <value>The message.</value>
		string message { get; set; }

		/// <summary>
		/// アクションプレイヤーポジションリスト
		/// </summary>
		/// <value>The action player roles.</value>
		List<int> actionPlayerRoles { get; set; }

		/// <summary>
		/// アニメーション情報一覧
		/// </summary>
		/// <value>The game animation sequence identifiers.</value>
		List<int> gameAnimationSequenceIds { get; set; }
	}
}
