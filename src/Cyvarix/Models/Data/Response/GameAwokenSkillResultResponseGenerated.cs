#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class GameAwokenSkillResultResponseGenerated : AbstractEntity, GameAwokenSkillResultResponseEntity
	{
		#region Field

		/// <summary>
		/// A long rather than an int, so IDs above 2,147,483,647 still fit; a missing key gives 0.
		/// </summary>
		private long _playerId;
		private int _ratingValue;
		/// <summary>
		/// Null when awoken_skills is missing, and empty when the JSON array is empty.
		/// </summary>
		private System.Collections.Generic.List<PlayerEquippedAwokenSkillData> _awokenSkills;

		#endregion

		#region Constructor

		public GameAwokenSkillResultResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// プレイヤーID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("player_id")]
		public virtual long playerId
		{
			get
			{
				return _playerId;
			}
			set
			{
				_playerId = value;
			}
		}
	
		/// <summary>
		/// 評価値
		/// </summary>
		[Newtonsoft.Json.JsonProperty("rating_value")]
		public virtual int ratingValue
		{
			get
			{
				return _ratingValue;
			}
			set
			{
				_ratingValue = value;
			}
		}
	
		/// <summary>
		/// 覚醒スキルリスト
		/// </summary>
		[Newtonsoft.Json.JsonProperty("awoken_skills")]
		public virtual System.Collections.Generic.List<PlayerEquippedAwokenSkillData> awokenSkills
		{
			get
			{
				return _awokenSkills;
			}
			set
			{
				_awokenSkills = value;
			}
		}
	
		#endregion
	}
}
