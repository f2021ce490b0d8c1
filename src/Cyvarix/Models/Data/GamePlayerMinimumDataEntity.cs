using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Minimum match player data: captain flag, squad number and awoken skills.
	/// </summary>
	public interface GamePlayerMinimumDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PositionEntity
	{
        
		/// <summary>
		/// キャプテンフラグ。trueの時、キャプテン
		/// </summary>
		/// <value><c>true</c> if this instance is captain; otherwise, <c>false</c>.</value>
		bool isCaptain { get; set; }

		/// <summary>
		/// 背番号.
		/// </summary>
		/// <value>The squad number.</value>
		int squadNumber { get; set; }

		/// <summary>
		/// プレイヤータイプ
		/// </summary>
		/// <value>The type of the game player.</value>
		int gamePlayerType { get; set; }

		/// <summary>
		/// 覚醒スキル
		/// </summary>
		/// <value>The awoken skills.</value>
		List<PlayerEquippedAwokenSkillMinimumData> awokenSkills { get; set; }
	}
}
