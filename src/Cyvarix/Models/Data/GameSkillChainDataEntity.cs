using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Skill chain, where either the normal or the active skill id may be null.
	/// </summary>
	public interface GameSkillChainDataEntity : SortableEntity
	{
        
		/// <summary>
		/// ノーマルスキルID
		/// </summary>
		/// <value>The normal skill identifier.</value>
		int? normalSkillId { get; set; }

		/// <summary>
		/// アクティブスキルID
		/// </summary>
		/// <value>The active skill identifier.</value>
		int? activeSkillId { get; set; }

		/// <summary>
		/// プレイヤーID
		/// </summary>
		/// <value>The player identifiers.</value>
		List<long> playerIds { get; set; }
	}
}
