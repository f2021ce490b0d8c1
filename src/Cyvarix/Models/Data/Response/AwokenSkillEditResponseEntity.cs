/*
 * Response data for an awoken skill edit: a plain list of awoken skill ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface AwokenSkillEditResponseEntity
	{
		List<int> awokenSkillIds { get; set;}
	}
}
