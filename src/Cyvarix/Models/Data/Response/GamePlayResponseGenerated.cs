#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Wraps the game play payload; null when the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class GamePlayResponseGenerated : AbstractEntity, GamePlayResponseEntity
	{
		#region Field

		private GamePlayData _gamePlay;

		#endregion

		#region Constructor

		public GamePlayResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ゲームプレイ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("game_play")]
		public virtual GamePlayData gamePlay
		{
			get
			{
				return _gamePlay;
			}
			set
			{
				_gamePlay = value;
			}
		}
	
		#endregion
	}
}
