/*
 * Contract for a profile detail response: player, user, friendStatus and an optional friendship.
 */
namespace Cyvarix.Models.Data.Response
{
	public interface ProfileDetailResponseEntity
	{
		ProfilePlayerData player { get; set; }
		UserMinimumData user { get; set; }
		int friendStatus { get; set; }
		/// <summary>
		/// Nullable, so the response can leave it out while friendStatus is always an int.
		/// </summary>
		int? friendship { get; set; }
	}
}
