/*
 * Declares no fields, so this reply carries no data of its own beyond its base type.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberDeleteRequestResponseGenerated : AbstractEntity
		,TeamMemberDeleteRequestResponseEntity
	{
	}
}
