using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamMinimumData : TeamMinimumDataGenerated
	{
		/// <summary>
		/// The name as shown: short name, then name.
		/// </summary>
		public string fullName
		{
			get { return string.Format("{0} {1}", shortName, name); }
		}

		/// <summary>
		/// False when the team has no country (id 0).
		/// </summary>
		public bool HasCountryId()
		{
			return countryId != 0;
		}
	}
}
