/*
 * Holds the gauge value of each of the six abilities as one record. Each value is a private int
 * behind a virtual property. Json.NET maps each property to a snake-case key ending in "_gauge".
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The gauge of each of the six abilities as one record.
	/// </summary>
	[Serializable]
	public class AbilityGaugeData : AbstractEntity, AbilityGaugeEntity
	{
		/// <summary>
		/// Each field starts at 0, and keeps that value when its key is absent from the JSON.
		/// </summary>
		private int _shotGauge;
		private int _passGauge;
		private int _dribbleGauge;
		private int _defenseGauge;
		private int _mentalGauge;
		private int _staminaGauge;

		/// <summary>
		/// The JSON key is snake case, unlike the property name.
		/// </summary>
		[JsonProperty("shot_gauge")]
		public virtual int shotGauge
		{
			get { return _shotGauge; }
			set { _shotGauge = value; }
		}

		[JsonProperty("pass_gauge")]
		public virtual int passGauge
		{
			get { return _passGauge; }
			set { _passGauge = value; }
		}

		[JsonProperty("dribble_gauge")]
		public virtual int dribbleGauge
		{
			get { return _dribbleGauge; }
			set { _dribbleGauge = value; }
		}

		[JsonProperty("defense_gauge")]
		public virtual int defenseGauge
		{
			get { return _defenseGauge; }
			set { _defenseGauge = value; }
		}

		[JsonProperty("mental_gauge")]
		public virtual int mentalGauge
		{
			get { return _mentalGauge; }
			set { _mentalGauge = value; }
		}

		[JsonProperty("stamina_gauge")]
		public virtual int staminaGauge
		{
			get { return _staminaGauge; }
			set { _staminaGauge = value; }
		}
	}
}
