/*
 * Contract for a gift definition. Its expireDays may be null, unlike its required explanation
 * text.
 */
namespace Cyvarix.Models.Data
{
	public interface GiftLargeDataEntity : IdentifiableEntity
	{
		int? expireDays { get; set; }
		string explanation { get; set; }
	}
}
