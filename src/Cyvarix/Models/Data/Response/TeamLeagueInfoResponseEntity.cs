/*
 * League info result with two counts, blockNum and teamNum.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface TeamLeagueInfoResponseEntity 
	{
	
		int blockNum { get; set; }
		
		int teamNum { get; set; }
		
	}
}
