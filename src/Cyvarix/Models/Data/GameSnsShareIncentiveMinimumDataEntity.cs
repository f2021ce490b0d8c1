/*
 * Adds an image number to the product contract for share incentives.
 */
namespace Cyvarix.Models.Data
{
	public interface GameSnsShareIncentiveMinimumDataEntity : ProductEntity
	{
		int imageNumber { get; set; }
	}
}
