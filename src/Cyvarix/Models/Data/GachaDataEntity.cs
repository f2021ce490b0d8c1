/*
 * Describes a term-bound gacha with a primary and a second type, each with its own price, a game
 * item type, name, draw count, priority and banner ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface GachaDataEntity : IdentifiableEntity, TermEntity
	{
		GachaData.GachaType type { get; set; }
		GachaData.GachaType secondType { get; set; }
		int secondPrice { get; set; }
		GachaData.GachaGameItemType gachaGameItemType { get; set; }
		string name { get; set; }
		int price { get; set; }
		int drawNum { get; set; }
		/// <summary>
		/// Both itemId and frameType may be null, unlike the other numeric fields.
		/// </summary>
		int? itemId { get; set; }
		int priority { get; set; }
		List<int> bannerIds { get; set; }
		int? frameType { get; set; }
	}
}
