using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// One acting player in a turn, with the skills fired.
	/// </summary>
	public interface GameActionPlayerDataEntity
	{
        
		/// <summary>
		/// プレイヤーID
		/// </summary>
		/// <value>The player identifier.</value>
		long playerId { get; set; }

		/// <summary>
		/// ポジション
		/// </summary>
		/// <value>The role.</value>
		int role { get; set; }

		/// <summary>
		/// 発動スキル
		/// </summary>
		/// <value>The skill identifier list.</value>
		List<int> skillIds { get; set; }

		/// <summary>
		/// アクティブスキル強化発動
		/// </summary>
		/// <value>The active skills.</value>
		List<GameSkillEffectData> activeSkills { get; set; }

		/// <summary>
		/// ノーマルスキル強化発動
		/// </summary>
		/// <value>The normal skills.</value>
		List<GameSkillEffectData> normalSkills { get; set; }

		/// <summary>
		/// 覚醒スキル普通発動
		/// </summary>
		/// <value>The normal awoken skills.</value>
		List<GameAwokenSkillEffectData> normalAwokenSkills { get; set; }

		/// <summary>
		/// スタミナ消費量
		/// </summary>
		/// <value>The stamina.</value>
		int? stamina { get; set; }
	}
}
