/*
 * Declares no members of its own, only those of CampStartResponseGenerated.
 */
using System;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public class CampStartResponse : CampStartResponseGenerated
	{
	}
}
