namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Fired skill, the player who fired it and its chain count.
	/// </summary>
	public interface GameSkillEffectDataEntity
	{
        
		/// <summary>
		/// スキルID
		/// </summary>
		/// <value>The skill identifier.</value>
		int skillId { get; set; }

		/// <summary>
		/// プレイヤーID
		/// </summary>
		/// <value>The invoke player identifier.</value>
		long invokePlayerId { get; set; }

		/// <summary>
		/// スキル連鎖回数
		/// </summary>
		/// <value>The skill chain count.</value>
		int skillChainCount { get; set; }
	}
}
