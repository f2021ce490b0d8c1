namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Game item master record with skills and extension costs.
	/// </summary>
	public interface GameItemDataEntity : AbilityEntity, IdentifiableEntity, ItemBaseEntity
	{
        
		/// <summary>
		/// レア度
		/// </summary>
		/// <value>The grade.</value>
		int grade { get; set; }

		/// <summary>
		/// 画像ID
		/// </summary>
		/// <value>The image number.</value>
		int imageNumber { get; set; }

		/// <summary>
		/// 拡張性最大値
		/// </summary>
		/// <value>The max extension slot.</value>
		int maxExtensionSlot { get; set; }

		/// <summary>
		/// アクティブスキルID
		/// </summary>
		/// <value>The active skill identifier.</value>
		int? activeSkillId { get; set; }

		/// <summary>
		/// アクティブスキル最大レベル
		/// </summary>
		/// <value>The active skill max level.</value>
		int? activeSkillMaxLevel { get; set; }

		/// <summary>
		/// ノーマルスキルID
		/// </summary>
		/// <value>The normal skill identifier.</value>
		int? normalSkillId { get; set; }

		/// <summary>
		/// ノーマルスキル最大レベル
		/// </summary>
		/// <value>The normal skill max level.</value>
		int? normalSkillMaxLevel { get; set; }

		/// <summary>
		/// アイテムの拡張性
		/// </summary>
		/// <value>The extension percent.</value>
		int extensionPercent { get; set; }

		/// <summary>
		/// 売却単価
		/// </summary>
		/// <value>The sale coin.</value>
		int? extensionSaleCoin { get; set; }

		/// <summary>
		/// 変換単価(コイン)
		/// </summary>
		/// <value>The convert coin.</value>
		int extensionConvertCoin { get; set; }

		/// <summary>
		/// 変換単価(チップ)
		/// </summary>
		/// <value>The convert chip.</value>
		int extensionConvertChip { get; set; }

		/// <summary>
		/// 装着代金
		/// </summary>
		/// <value>The attach coin.</value>
		int extensionAttachCoin { get; set; }
	}
}
