/*
 * Result shape for consuming a recovery item, carrying user, player and item data.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface LockerRecoveryItemConsumeResponseEntity 
	{
	
		UserLargeData user { get; set; }
		
		PlayerLargeData player { get; set; }
		
		UserItemLargeData userItem { get; set; }
		
	}
}
