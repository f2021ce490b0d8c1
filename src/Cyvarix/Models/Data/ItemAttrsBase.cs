/*
 * Serializable record whose members all come from its base class.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ItemAttrsBase : ItemAttrsBaseGenerated
	{
	}
}
