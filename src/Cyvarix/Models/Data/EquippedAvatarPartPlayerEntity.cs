/*
 * Gives a player a list of equipped avatar part records.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface EquippedAvatarPartPlayerEntity
	{
		List<EquippedAvatarPartData> playerAvatarParts { get; set; }
	}
}
