/*
 * Extends a product with the values it grants: six ability bonuses, an item type, and optional
 * active and normal skills with their levels. The bonuses are plain ints that default to 0, while
 * the four skill values are nullable, so a product without a skill carries null rather than a zero
 * id. The class is abstract and holds no logic. It shares the ability key names with
 * PositionDataGenerated and, for the two skill ids, with ProductParametersGenerated.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// 商品の拡張情報
    /// </summary>
	[Serializable]
	public abstract class ProductExtensionLargeDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.AbilityEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.ProductExtensionLargeDataEntity
	{
        public ProductExtensionLargeDataGenerated ()
        {
        }

		/// <summary>
		/// 商品Id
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
		private int _id;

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
		/// ディフェンス加算値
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
		/// スタミナ加算値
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
		/// <summary>
		/// A negative bonus deserializes like any other int, so a product can carry a negative
		/// bonus for a stat.
		/// </summary>
		private int _stamina;

		/// <summary>
		/// 商品タイプ
		/// </summary>
		[JsonProperty(PropertyName = "item_type")]
		public virtual Cyvarix.Models.Data.ItemBase.ItemType itemType {
            get {
                return _itemType;
            } 
            set {
				_itemType = value;
            }
		}
		/// <summary>
		/// itemType uses the ItemType enum nested in ItemBase; a missing key leaves the enum's zero
		/// value.
		/// </summary>
		private Cyvarix.Models.Data.ItemBase.ItemType _itemType;

		/// <summary>
		/// アクティブスキルId
		/// </summary>
		[JsonProperty(PropertyName = "active_skill_id")]
		public virtual System.Nullable<int> activeSkillId {
            get {
                return _activeSkillId;
            } 
            set {
				_activeSkillId = value;
            }
		}
		/// <summary>
		/// Null and 0 differ here: null means the payload had no key or sent null, while 0 is an id
		/// the payload actually contained.
		/// </summary>
		private System.Nullable<int> _activeSkillId;

		/// <summary>
		/// アクティブスキルレベル
		/// </summary>
		[JsonProperty(PropertyName = "active_skill_level")]
		public virtual System.Nullable<int> activeSkillLevel {
            get {
                return _activeSkillLevel;
            } 
            set {
				_activeSkillLevel = value;
            }
		}
		/// <summary>
		/// The level is read independently of the id, so an id with a null level, or a level with a
		/// null id, is kept as sent. Code that pairs them should check both.
		/// </summary>
		private System.Nullable<int> _activeSkillLevel;

		/// <summary>
		/// 常時スキルId
		/// </summary>
		[JsonProperty(PropertyName = "normal_skill_id")]
		public virtual System.Nullable<int> normalSkillId {
            get {
                return _normalSkillId;
            } 
            set {
				_normalSkillId = value;
            }
		}
		private System.Nullable<int> _normalSkillId;

		/// <summary>
		/// 常時スキルレベル
		/// </summary>
		[JsonProperty(PropertyName = "normal_skill_level")]
		public virtual System.Nullable<int> normalSkillLevel {
            get {
                return _normalSkillLevel;
            } 
            set {
				_normalSkillLevel = value;
            }
		}
		/// <summary>
		/// normalSkillId and normalSkillLevel follow the same rules as the active pair above.
		/// </summary>
		private System.Nullable<int> _normalSkillLevel;
	}
}
