/*
 * Result of submitting a position type wish, holding one int positionType.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PositionTypeWishSubmitResponseEntity 
	{
	
		int positionType { get; set; }
		
	}
}
