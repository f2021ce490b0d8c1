/*
 * Holds one list of max scales for each of the six ability gauges. Each list is a private field
 * behind a virtual property. Json.NET fills each property from a snake-case key ending in
 * "_max_scales".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The max scales of each ability's gauge, one list per ability.
	/// </summary>
	[Serializable]
	public class AbilityGaugeMaxScaleData : AbstractEntity, AbilityGaugeMaxScaleDataEntity
	{
		/// <summary>
		/// Each list starts null and stays null when its key is absent from the JSON, so reading
		/// Count or an index on it would throw.
		/// </summary>
		private List<int> _shotMaxScales;
		private List<int> _passMaxScales;
		private List<int> _dribbleMaxScales;
		private List<int> _defenseMaxScales;
		private List<int> _mentalMaxScales;
		private List<int> _staminaMaxScales;

		/// <summary>
		/// Json.NET builds a new List&lt;int&gt; from the JSON array under this key.
		/// </summary>
		[JsonProperty("shot_max_scales")]
		public virtual List<int> shotMaxScales
		{
			get { return _shotMaxScales; }
			set { _shotMaxScales = value; }
		}

		[JsonProperty("pass_max_scales")]
		public virtual List<int> passMaxScales
		{
			get { return _passMaxScales; }
			set { _passMaxScales = value; }
		}

		[JsonProperty("dribble_max_scales")]
		public virtual List<int> dribbleMaxScales
		{
			get { return _dribbleMaxScales; }
			set { _dribbleMaxScales = value; }
		}

		[JsonProperty("defense_max_scales")]
		public virtual List<int> defenseMaxScales
		{
			get { return _defenseMaxScales; }
			set { _defenseMaxScales = value; }
		}

		[JsonProperty("mental_max_scales")]
		public virtual List<int> mentalMaxScales
		{
			get { return _mentalMaxScales; }
			set { _mentalMaxScales = value; }
		}

		[JsonProperty("stamina_max_scales")]
		public virtual List<int> staminaMaxScales
		{
			get { return _staminaMaxScales; }
			set { _staminaMaxScales = value; }
		}
	}
}
