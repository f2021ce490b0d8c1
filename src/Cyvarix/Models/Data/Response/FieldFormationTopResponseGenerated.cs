#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class FieldFormationTopResponseGenerated : AbstractEntity, FieldFormationTopResponseEntity
	{
		#region Field

		/// <summary>
		/// Nullable here but a plain int in the vote response. A missing or null
		/// my_voted_field_formation_id therefore stays null on this type but would be 0 on the
		/// other.
		/// </summary>
		private int? _myVotedFieldFormationId;
		/// <summary>
		/// The IDs keep the order of the JSON array; the list is null if the key is absent.
		/// </summary>
		private System.Collections.Generic.List<int> _votedFieldFormationIds;
		private int? _fieldFormationId;

		#endregion

		#region Constructor

		public FieldFormationTopResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 現在投票しているフィールド編成ID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("my_voted_field_formation_id")]
		public virtual int? myVotedFieldFormationId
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
	
		/// <summary>
		/// フィールド編成ID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("field_formation_id")]
		public virtual int? fieldFormationId
		{
			get
			{
				return _fieldFormationId;
			}
			set
			{
				_fieldFormationId = value;
			}
		}
	
		#endregion
	}
}
