#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class FieldFormationVoteResponseGenerated : AbstractEntity, FieldFormationVoteResponseEntity
	{
		#region Field

		/// <summary>
		/// Non-nullable int: a missing key leaves 0, and a JSON null for this key makes
		/// Newtonsoft.Json raise an error rather than store a value.
		/// </summary>
		private int _myVotedFieldFormationId;
		private System.Collections.Generic.List<int> _votedFieldFormationIds;

		#endregion

		#region Constructor

		public FieldFormationVoteResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 現在投票しているフィールド編成ID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("my_voted_field_formation_id")]
		public virtual int myVotedFieldFormationId
		{
			get
			{
				return _myVotedFieldFormationId;
			}
			set
			{
				_myVotedFieldFormationId = value;
			}
		}
	
		/// <summary>
		/// 人気のあるフィールド編成ID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("voted_field_formation_ids")]
		public virtual System.Collections.Generic.List<int> votedFieldFormationIds
		{
			get
			{
				return _votedFieldFormationIds;
			}
			set
			{
				_votedFieldFormationIds = value;
			}
		}
	
		#endregion
	}
}
