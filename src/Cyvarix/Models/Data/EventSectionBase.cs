/*
 * Serializable section record that takes every member from its base.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventSectionBase : EventSectionBaseGenerated
	{
	}
}
