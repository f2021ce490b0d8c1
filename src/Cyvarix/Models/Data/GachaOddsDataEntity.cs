/*
 * Pairs a game item grade with its odds, kept as a string.
 */
namespace Cyvarix.Models.Data
{
	public interface GachaOddsDataEntity
	{
		int gameItemGrade { get; set; }
		string percent { get; set; }
	}
}
