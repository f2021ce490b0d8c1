namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// What FriendRequestResponse adds to the entities it shares; a reply without own fields has an empty one.
	/// </summary>
	public interface FriendRequestResponseEntity
	{
	}
}
