#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class GameMeetingResponseGenerated : AbstractEntity, GameMeetingResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<int> _gameMissionIds;
		/// <summary>
		/// Plain int: a missing key reads as 0, which cannot be told apart from a real cost of 0.
		/// </summary>
		private int _gameBoostItemCoin;
		/// <summary>
		/// A list of GameMeetingTeamData; it is null when game_teams is missing, so check it before
		/// indexing.
		/// </summary>
		private System.Collections.Generic.List<GameMeetingTeamData> _gameTeams;

		#endregion

		#region Constructor

		public GameMeetingResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ゲームミッションIDリスト
		/// </summary>
		[Newtonsoft.Json.JsonProperty("game_mission_ids")]
		public virtual System.Collections.Generic.List<int> gameMissionIds
		{
			get
			{
				return _gameMissionIds;
			}
			set
			{
				_gameMissionIds = value;
			}
		}
	
		/// <summary>
		/// クエストでマッチングをしたときの参加料
		/// </summary>
		[Newtonsoft.Json.JsonProperty("game_boost_item_coin")]
		public virtual int gameBoostItemCoin
		{
			get
			{
				return _gameBoostItemCoin;
			}
			set
			{
				_gameBoostItemCoin = value;
			}
		}
	
		/// <summary>
		/// ゲームスタートに必要なチーム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("game_teams")]
		public virtual System.Collections.Generic.List<GameMeetingTeamData> gameTeams
		{
			get
			{
				return _gameTeams;
			}
			set
			{
				_gameTeams = value;
			}
		}
	
		#endregion
	}
}
