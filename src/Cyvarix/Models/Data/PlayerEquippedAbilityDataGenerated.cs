/*
 * Extends PlayerAbilityData with six flags, one per ability score, each read from JSON through the
 * project's BoolConverter. Merge refreshes the eight inherited ability values from another
 * PlayerAbilityData and leaves the flags alone, so the flags change only through JSON or their own
 * setters.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public class PlayerEquippedAbilityDataGenerated : PlayerAbilityData, AbilityCappedStatusEntity, AbilityEntity, PlayerAbilityDataEntity, PlayerEquippedAbilityDataEntity
	{
		bool _isCappedShot;
		
		bool _isCappedPass;
		
		bool _isCappedDribble;
		
		bool _isCappedDefense;
		
		bool _isCappedMental;
		
		bool _isCappedStamina;
		
		/// <summary>
		/// The BoolConverter attribute governs how each flag's JSON value becomes a bool in place
		/// of Newtonsoft.Json's default bool reading; a missing key leaves the flag false.
		/// </summary>
		[JsonProperty("is_capped_shot"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
		virtual public bool isCappedShot {
			get {
				return _isCappedShot;
			}
			set {
				_isCappedShot = value;
			}
		}
		
		[JsonProperty("is_capped_pass"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
		virtual public bool isCappedPass {
			get {
				return _isCappedPass;
			}
			set {
				_isCappedPass = value;
			}
		}
		
		[JsonProperty("is_capped_dribble"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
		virtual public bool isCappedDribble {
			get {
				return _isCappedDribble;
			}
			set {
				_isCappedDribble = value;
			}
		}
		
		[JsonProperty("is_capped_defense"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
		virtual public bool isCappedDefense {
			get {
				return _isCappedDefense;
			}
			set {
				_isCappedDefense = value;
			}
		}
		
		[JsonProperty("is_capped_mental"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
		virtual public bool isCappedMental {
			get {
				return _isCappedMental;
			}
			set {
				_isCappedMental = value;
			}
		}
		
		[JsonProperty("is_capped_stamina"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
		virtual public bool isCappedStamina {
			get {
				return _isCappedStamina;
			}
			set {
				_isCappedStamina = value;
			}
		}
		
		/// <summary>
		/// Copies shot, pass, dribble, defense, mental, stamina, maxEnergy and energy; a null data
		/// throws NullReferenceException on the first read, before any value is written.
		/// </summary>
		public virtual void Merge(PlayerAbilityData data)
		{
			this.shot = data.shot;
			this.pass = data.pass;
			this.dribble = data.dribble;
			this.defense = data.defense;
			this.mental = data.mental;
			this.stamina = data.stamina;
			this.maxEnergy = data.maxEnergy;
			this.energy = data.energy;
		}
	}
}
