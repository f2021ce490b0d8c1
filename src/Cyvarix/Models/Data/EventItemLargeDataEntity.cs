/*
 * Links an event to an item id, typed by the EventItemType enum declared below with Amulet and
 * Card values.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
	public interface EventItemLargeDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		EventItemType eventItemType { get; set; }
		int itemId { get; set; }
	}

	public enum EventItemType
	{
		Amulet = 1,
		Card = 2
	}
}
