/*
 * Result shape for the news list, a list of minimal news entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface NewsListResponseEntity 
	{
	
		List<NewsMinimumData> newsList { get; set; }
		
	}
}
