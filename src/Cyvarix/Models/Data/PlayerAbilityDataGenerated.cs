/*
 * Holds a player's six ability scores (shot, pass, dribble, defense, mental, stamina) plus
 * maxEnergy and energy, read from JSON. PlayerEquippedAbilityDataGenerated's Merge copies these
 * same eight values from a PlayerAbilityData.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class PlayerAbilityDataGenerated : AbstractEntity , AbilityEntity, PlayerAbilityDataEntity
	{
		int _shot;
		
		int _pass;
		
		int _dribble;
		
		int _defense;
		
		int _mental;
		
		int _stamina;
		
		int _maxEnergy;
		
		int _energy;
		
		[JsonProperty("shot")]
		virtual public int shot {
			get {
				return _shot;
			}
			set {
				_shot = value;
			}
		}
		
		[JsonProperty("pass")]
		virtual public int pass {
			get {
				return _pass;
			}
			set {
				_pass = value;
			}
		}
		
		[JsonProperty("dribble")]
		virtual public int dribble {
			get {
				return _dribble;
			}
			set {
				_dribble = value;
			}
		}
		
		[JsonProperty("defense")]
		virtual public int defense {
			get {
				return _defense;
			}
			set {
				_defense = value;
			}
		}
		
		[JsonProperty("mental")]
		virtual public int mental {
			get {
				return _mental;
			}
			set {
				_mental = value;
			}
		}
		
		[JsonProperty("stamina")]
		virtual public int stamina {
			get {
				return _stamina;
			}
			set {
				_stamina = value;
			}
		}
		
		[JsonProperty("max_energy")]
		virtual public int maxEnergy {
			get {
				return _maxEnergy;
			}
			set {
				_maxEnergy = value;
			}
		}
		
		/// <summary>
		/// energy and maxEnergy are stored independently; nothing here keeps energy at or below
		/// maxEnergy.
		/// </summary>
		[JsonProperty("energy")]
		virtual public int energy {
			get {
				return _energy;
			}
			set {
				_energy = value;
			}
		}
	}
}
