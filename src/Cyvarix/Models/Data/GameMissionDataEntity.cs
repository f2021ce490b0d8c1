namespace Cyvarix.Models.Data
{
	public interface GameMissionDataEntity : IdentifiableEntity, SortableEntity
	{
        
		/// <summary>
		/// ミッション名
		/// </summary>
		/// <value>The name.</value>
		string name { get; set; }

		/// <summary>
		/// 説明
		/// </summary>
		/// <value>The explanation.</value>
		string explanation { get; set; }

		/// <summary>
		/// 画像ID
		/// </summary>
		/// <value>The image number.</value>
		int? imageNumber { get; set; }

		/// <summary>
		/// ミッション種別
		/// </summary>
		/// <value>The type of the mission.</value>
		int missionType { get; set; }

		/// <summary>
		/// クリア条件
		/// </summary>
		/// <value>The mission condition.</value>
		int missionCondition { get; set; }
	}
}
