using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// An alliance member offered as a partner before a practice.
	/// </summary>
	[Serializable]
	public class AlliancePlayerWithBonusData : AlliancePlayerNormalData
	{
	}
}
