/*
 * Result shape for the mail list: minimal mail entries plus the mail categories.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface MailListResponseEntity 
	{
	
		List<UserMailMinimumData> userMails { get; set; }
		
		List<UserMailCategoryMinimumData> userMailCategories { get; set; }
		
	}
}
