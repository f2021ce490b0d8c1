/*
 * Pairs a gold amount with coin and bonus coin amounts and an image number.
 */
namespace Cyvarix.Models.Data
{
	public interface GoldExchangeLargeDataEntity : IdentifiableEntity
	{
		int gold { get; set; }
		int coin { get; set; }
		int bonusCoin { get; set; }
		int imageNumber { get; set; }
	}
}
