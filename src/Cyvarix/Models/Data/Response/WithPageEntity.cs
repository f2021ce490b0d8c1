/*
 * Base that adds a pager to paged list results such as team searches.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface WithPageEntity 
	{
	
		PagerData pager { get; set; }
		
	}
}
