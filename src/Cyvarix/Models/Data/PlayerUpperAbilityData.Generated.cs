/*
 * Holds a player's six upper ability limits (shot, pass, dribble, defense, mental and stamina),
 * each an int bound to an "upper_" JSON key. ProfilePlayerDataGenerated declares its own six
 * properties with the same keys instead of deriving from this class, so one payload can fill
 * either type.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// プレイヤー能力値上限データ
    /// </summary>
	[Serializable]
	public abstract class PlayerUpperAbilityDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.PlayerUpperAbilityDataEntity
	{
        public PlayerUpperAbilityDataGenerated ()
        {
        }

		/// <summary>
		/// シュート最大ステータス
		/// </summary>
		[JsonProperty(PropertyName = "upper_shot")]
		public virtual int upperShot {
            get {
                return _upperShot;
            } 
            set {
				_upperShot = value;
            }
		}
		/// <summary>
		/// Each limit defaults to 0 when its key is missing. Nothing here compares a limit with the
		/// player's current ability, so a limit lower than that ability is stored as sent.
		/// </summary>
		private int _upperShot;

		/// <summary>
		/// パス最大ステータス
		/// </summary>
		[JsonProperty(PropertyName = "upper_pass")]
		public virtual int upperPass {
            get {
                return _upperPass;
            } 
            set {
				_upperPass = value;
            }
		}
		private int _upperPass;

		/// <summary>
		/// ドリブル最大ステータス
		/// </summary>
		[JsonProperty(PropertyName = "upper_dribble")]
		public virtual int upperDribble {
            get {
                return _upperDribble;
            } 
            set {
				_upperDribble = value;
            }
		}
		private int _upperDribble;

		/// <summary>
		/// 守備最大ステータス
		/// </summary>
		[JsonProperty(PropertyName = "upper_defense")]
		public virtual int upperDefense {
            get {
                return _upperDefense;
            } 
            set {
				_upperDefense = value;
            }
		}
		private int _upperDefense;

		/// <summary>
		/// メンタル最大ステータス
		/// </summary>
		[JsonProperty(PropertyName = "upper_mental")]
		public virtual int upperMental {
            get {
                return _upperMental;
            } 
            set {
				_upperMental = value;
            }
		}
		private int _upperMental;

		/// <summary>
		/// 体力最大ステータス
		/// </summary>
		[JsonProperty(PropertyName = "upper_stamina")]
		public virtual int upperStamina {
            get {
                return _upperStamina;
            } 
            set {
				_upperStamina = value;
            }
		}
		/// <summary>
		/// No total is kept. A caller that needs the sum adds all six, for example
		/// 50+40+30+20+10+10 gives 160.
		/// </summary>
		private int _upperStamina;
	}
}
