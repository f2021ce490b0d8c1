/*
 * Holds the newspaper sequence id for a game result.
 */
namespace Cyvarix.Models.Data
{
	public interface GameResultNewspaperDataEntity
	{
		int newspaperSequenceId { get; set; }
	}
}
