/*
 * Lists a player's enabled skills as a list of integers.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface EnabledSkillPlayerEntity
	{
		List<int> enabledSkill { get; set; }
	}
}
