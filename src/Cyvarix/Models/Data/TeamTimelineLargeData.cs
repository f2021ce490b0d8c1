using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamTimelineLargeData : TeamTimelineLargeDataGenerated
	{
		/// <summary>
		/// Who posted: a user or the team's coach.
		/// </summary>
		public enum CharacterType
		{
			User,
			Coach,
		}
	}
}
