#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class GameNpcProfileSimpleResponseGenerated : AbstractEntity, GameNpcProfileSimpleResponseEntity
	{
		#region Field

		/// <summary>
		/// Typed ProfilePlayerSimpleData, not the PlayerLargeData used by the attach and collection
		/// responses.
		/// </summary>
		private ProfilePlayerSimpleData _player;
		private TeamMinimumData _team;

		#endregion

		#region Constructor

		public GameNpcProfileSimpleResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// プレイヤー情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("player")]
		public virtual ProfilePlayerSimpleData player
		{
			get
			{
				return _player;
			}
			set
			{
				_player = value;
			}
		}
	
		/// <summary>
		/// チーム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("team")]
		public virtual TeamMinimumData team
		{
			get
			{
				return _team;
			}
			set
			{
				_team = value;
			}
		}
	
		#endregion
	}
}
