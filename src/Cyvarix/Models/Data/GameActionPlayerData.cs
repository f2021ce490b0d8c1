using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A player acting in a turn; role tells what he does in it.
	/// </summary>
	[Serializable]
	public class GameActionPlayerData : GameActionPlayerDataGenerated
	{
		public enum Role
		{
			OffensePlayer,
			DefensePlayer,
			SubOffensePlayer,
			ChangeFrom,
			ChangeTo,
		}
	}
}
