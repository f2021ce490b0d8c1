/*
 * Carries only a product's two skill ids, active and normal, as nullable ints read from the same
 * keys that ProductExtensionLargeDataGenerated uses, so one payload can fill both types. A null
 * means the key was missing or sent as null, and no skill levels are held here.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// 商品のパラメーター
    /// </summary>
	[Serializable]
	public abstract class ProductParametersGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.ProductParametersEntity
	{
        public ProductParametersGenerated ()
        {
        }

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
		private System.Nullable<int> _activeSkillId;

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
	}
}
