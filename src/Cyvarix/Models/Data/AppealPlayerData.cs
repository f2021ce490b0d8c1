using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A player as another user sees him in friend and appeal lists: with what he wears.
	/// </summary>
	[Serializable]
	public class AppealPlayerData : EquippedPlayerData
	{
	}
}
