/*
 * Master record for a tactical position: an id, an int position type, six additive ability bonuses
 * and a long and a short display name. The bonus properties use the plain key names shot, pass,
 * dribble, defense, mental and stamina, the same keys ProductExtensionLargeDataGenerated reads,
 * and both classes implement AbilityEntity. Nothing here applies the bonuses; the class only
 * carries them from JSON.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// 戦術ポジションマスター
    /// </summary>
	[Serializable]
	public abstract class PositionDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.AbilityEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.PositionDataEntity, Cyvarix.Models.Data.PositionTypeEntity
	{
        public PositionDataGenerated ()
        {
        }

		/// <summary>
		/// ポジションUID
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public virtual int id {
            get {
                return _id;
            } 
            set {
				_id = value;
            }
		}
		/// <summary>
		/// An int id under IdentifiableEntity, like the other master classes in this document,
		/// unlike the long player ids.
		/// </summary>
		private int _id;

		/// <summary>
		/// 戦術POSTYPE
		/// </summary>
		[JsonProperty(PropertyName = "position_type")]
		public virtual int positionType {
            get {
                return _positionType;
            } 
            set {
				_positionType = value;
            }
		}
		/// <summary>
		/// positionType is a raw int rather than an enum, so any number in the payload is kept
		/// without a range check.
		/// </summary>
		private int _positionType;

		/// <summary>
		/// シュート加算値
		/// </summary>
		[JsonProperty(PropertyName = "shot")]
		public virtual int shot {
            get {
                return _shot;
            } 
            set {
				_shot = value;
            }
		}
		/// <summary>
		/// An int with no range limit, so a negative bonus deserializes just as a positive one
		/// does; a missing key gives 0.
		/// </summary>
		private int _shot;

		/// <summary>
		/// パス加算値
		/// </summary>
		[JsonProperty(PropertyName = "pass")]
		public virtual int pass {
            get {
                return _pass;
            } 
            set {
				_pass = value;
            }
		}
		private int _pass;

		/// <summary>
		/// ドリブル加算値
		/// </summary>
		[JsonProperty(PropertyName = "dribble")]
		public virtual int dribble {
            get {
                return _dribble;
            } 
            set {
				_dribble = value;
            }
		}
		private int _dribble;

		/// <summary>
		/// 守備加算値
		/// </summary>
		[JsonProperty(PropertyName = "defense")]
		public virtual int defense {
            get {
                return _defense;
            } 
            set {
				_defense = value;
            }
		}
		private int _defense;

		/// <summary>
		/// メンタル加算値
		/// </summary>
		[JsonProperty(PropertyName = "mental")]
		public virtual int mental {
            get {
                return _mental;
            } 
            set {
				_mental = value;
            }
		}
		private int _mental;

		/// <summary>
		/// 体力加算値
		/// </summary>
		[JsonProperty(PropertyName = "stamina")]
		public virtual int stamina {
            get {
                return _stamina;
            } 
            set {
				_stamina = value;
            }
		}
		private int _stamina;

		/// <summary>
		/// ポジション長名称
		/// </summary>
		[JsonProperty(PropertyName = "line_name")]
		public virtual string lineName {
            get {
                return _lineName;
            } 
            set {
				_lineName = value;
            }
		}
		/// <summary>
		/// lineName and shortName are null if their keys are missing, so display code that calls
		/// string members on them must handle that case.
		/// </summary>
		private string _lineName;

		/// <summary>
		/// ポジション短名称
		/// </summary>
		[JsonProperty(PropertyName = "short_name")]
		public virtual string shortName {
            get {
                return _shortName;
            } 
            set {
				_shortName = value;
            }
		}
		private string _shortName;
	}
}
