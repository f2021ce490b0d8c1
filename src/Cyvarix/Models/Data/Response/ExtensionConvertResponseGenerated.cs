#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class ExtensionConvertResponseGenerated : AbstractEntity, ExtensionConvertResponseEntity
	{
		#region Field

		/// <summary>
		/// Holds a single record under user_extension, while the collection-complete response
		/// carries a list under user_extensions.
		/// </summary>
		private UserExtensionLargeData _userExtension;
		private UserTutorialPhaseLargeData _userTutorialPhase;
		/// <summary>
		/// Shares the after_coin key with the attach and boost-item responses; a missing key gives
		/// 0.
		/// </summary>
		private int _afterCoin;
		/// <summary>
		/// Non-nullable int: an absent after_chip reads as 0, which cannot be told apart from a
		/// real zero.
		/// </summary>
		private int _afterChip;

		#endregion

		#region Constructor

		public ExtensionConvertResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザー拡張情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_extension")]
		public virtual UserExtensionLargeData userExtension
		{
			get
			{
				return _userExtension;
			}
			set
			{
				_userExtension = value;
			}
		}
	
		/// <summary>
		/// ユーザーチュートリアルフェイズ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_tutorial_phase")]
		public virtual UserTutorialPhaseLargeData userTutorialPhase
		{
			get
			{
				return _userTutorialPhase;
			}
			set
			{
				_userTutorialPhase = value;
			}
		}
	
		/// <summary>
		/// 変更後の所持コイン数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("after_coin")]
		public virtual int afterCoin
		{
			get
			{
				return _afterCoin;
			}
			set
			{
				_afterCoin = value;
			}
		}
	
		/// <summary>
		/// 拡張ポイント変換で増減したチップ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("after_chip")]
		public virtual int afterChip
		{
			get
			{
				return _afterChip;
			}
			set
			{
				_afterChip = value;
			}
		}
	
		#endregion
	}
}
