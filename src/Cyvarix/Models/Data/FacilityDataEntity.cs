namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Facility master record; facilities with the same facilityGroup form one group.
	/// </summary>
	public interface FacilityDataEntity : IdentifiableEntity
	{
        
		/// <summary>
		/// 施設群に属する施設はfacilityGroupが同じになる
		/// </summary>
		/// <value>The facility group.</value>
		int facilityGroup { get; set; }

		/// <summary>
		/// 施設名
		/// </summary>
		/// <value>The name.</value>
		string name { get; set; }

		/// <summary>
		/// 効果タイプ（1:コイン,2:プレイヤー能力値増加）
		/// </summary>
		/// <value>The type of the effect.</value>
		int effectType { get; set; }

		/// <summary>
		/// 施設スキル性質
		/// </summary>
		/// <value>The type of the ability.</value>
		Const.AbilityType abilityType { get; set; }

		/// <summary>
		/// Image number
		/// </summary>
		/// <value>The image number.</value>
		int imageNumber { get; set; }
	}
}
