/*
 * Pairs an event's score title code with its score border.
 */
namespace Cyvarix.Models.Data
{
	public interface EventScoreTitleDataEntity
	{
		int eventId { get; set; }
		int scoreTitle { get; set; }
		int scoreBorder { get; set; }
	}
}
