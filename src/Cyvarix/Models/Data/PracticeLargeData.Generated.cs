/*
 * Master definition of one practice course: id, display group, type, name, area, level,
 * explanation, judging stage, required stamina, dice count, and the square counts for the board
 * and for its facilities. The abstract class only binds each value to its JSON key and stores it.
 * type uses the Type enum declared inside PracticeLargeData, so this file depends on that class.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// 練習データ
    /// </summary>
	[Serializable]
	public abstract class PracticeLargeDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.CollectionGroupEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.PracticeLargeDataEntity
	{
        public PracticeLargeDataGenerated ()
        {
        }

		/// <summary>
		/// コースUID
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
		/// コース表示順
		/// </summary>
		[JsonProperty(PropertyName = "collection_group_id")]
		public virtual int collectionGroupId {
            get {
                return _collectionGroupId;
            } 
            set {
				_collectionGroupId = value;
            }
		}
		/// <summary>
		/// An int under CollectionGroupEntity. Nothing here makes it unique, so several courses can
		/// share one value.
		/// </summary>
		private int _collectionGroupId;

		/// <summary>
		/// 練習タイプ
		/// </summary>
		[JsonProperty(PropertyName = "type")]
		public virtual Cyvarix.Models.Data.PracticeLargeData.Type type {
            get {
                return _type;
            } 
            set {
				_type = value;
            }
		}
		/// <summary>
		/// A missing "type" key leaves default(Type), the member whose underlying number is 0.
		/// </summary>
		private Cyvarix.Models.Data.PracticeLargeData.Type _type;

		/// <summary>
		/// 練習名称
		/// </summary>
		[JsonProperty(PropertyName = "name")]
		public virtual string name {
            get {
                return _name;
            } 
            set {
				_name = value;
            }
		}
		private string _name;

		/// <summary>
		/// 練習場所
		/// </summary>
		[JsonProperty(PropertyName = "area_id")]
		public virtual int areaId {
            get {
                return _areaId;
            } 
            set {
				_areaId = value;
            }
		}
		private int _areaId;

		/// <summary>
		/// 練習Lv
		/// </summary>
		[JsonProperty(PropertyName = "level")]
		public virtual int level {
            get {
                return _level;
            } 
            set {
				_level = value;
            }
		}
		private int _level;

		/// <summary>
		/// 練習説明
		/// </summary>
		[JsonProperty(PropertyName = "explanation")]
		public virtual string explanation {
            get {
                return _explanation;
            } 
            set {
				_explanation = value;
            }
		}
		/// <summary>
		/// explanation and name are null when their keys are absent, because no default is
		/// assigned.
		/// </summary>
		private string _explanation;

		/// <summary>
		/// 成果判定Stage
		/// </summary>
		[JsonProperty(PropertyName = "stage")]
		public virtual int stage {
            get {
                return _stage;
            } 
            set {
				_stage = value;
            }
		}
		/// <summary>
		/// stage is stored as sent; a missing key gives 0.
		/// </summary>
		private int _stage;

		/// <summary>
		/// 必要スタミナ
		/// </summary>
		[JsonProperty(PropertyName = "necessary_physical")]
		public virtual int necessaryPhysical {
            get {
                return _necessaryPhysical;
            } 
            set {
				_necessaryPhysical = value;
            }
		}
		/// <summary>
		/// necessaryPhysical is a plain int, and this class does no comparison against a player's
		/// energy. A missing key reads as 0 stamina required.
		/// </summary>
		private int _necessaryPhysical;

		/// <summary>
		/// サイコロ表示回数
		/// </summary>
		[JsonProperty(PropertyName = "dice_count")]
		public virtual int diceCount {
            get {
                return _diceCount;
            } 
            set {
				_diceCount = value;
            }
		}
		/// <summary>
		/// diceCount, squareCount and facilitySquareCount are independent ints. No check here keeps
		/// facilitySquareCount at or below squareCount, so values of 12 and 15 would both be stored
		/// as given.
		/// </summary>
		private int _diceCount;

		/// <summary>
		/// SQ数
		/// </summary>
		[JsonProperty(PropertyName = "square_count")]
		public virtual int squareCount {
            get {
                return _squareCount;
            } 
            set {
				_squareCount = value;
            }
		}
		private int _squareCount;

		/// <summary>
		/// 施設SQ数
		/// </summary>
		[JsonProperty(PropertyName = "facility_square_count")]
		public virtual int facilitySquareCount {
            get {
                return _facilitySquareCount;
            } 
            set {
				_facilitySquareCount = value;
            }
		}
		private int _facilitySquareCount;

		/// <summary>
		/// 施設グループ
		/// </summary>
		[JsonProperty(PropertyName = "facility_group")]
		public virtual int facilityGroup {
            get {
                return _facilityGroup;
            } 
            set {
				_facilityGroup = value;
            }
		}
		/// <summary>
		/// facilityGroup is only a number, and this class does not resolve it to any facility data;
		/// a missing key gives 0.
		/// </summary>
		private int _facilityGroup;
	}
}
