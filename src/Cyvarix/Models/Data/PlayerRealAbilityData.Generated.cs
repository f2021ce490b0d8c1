/*
 * Wraps a single AbilityData deserialized from the "real_ability" key. The abstract class adds no
 * logic, and the value stays null until a payload containing that key is read or a caller sets it.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// プローブ成果を適用した能力値
    /// </summary>
	[Serializable]
	public abstract class PlayerRealAbilityDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.PlayerRealAbilityDataEntity
	{
        public PlayerRealAbilityDataGenerated ()
        {
        }

		/// <summary>
		/// 実能力値
		/// </summary>
		[JsonProperty(PropertyName = "real_ability")]
		public virtual Cyvarix.Models.Data.AbilityData realAbility {
            get {
                return _realAbility;
            } 
            set {
				_realAbility = value;
            }
		}
		private Cyvarix.Models.Data.AbilityData _realAbility;
	}
}
