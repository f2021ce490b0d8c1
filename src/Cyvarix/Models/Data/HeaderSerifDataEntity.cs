/*
 * Contract for a serif line tied to an npcId and typed by the HeaderSerifData.Type enum.
 */
using System;

namespace Cyvarix.Models.Data
{
	public interface HeaderSerifDataEntity : IdentifiableEntity
	{
		int npcId { get; set; }
		HeaderSerifData.Type type { get; set; }
		string serif { get; set; }
	}
}
