/*
 * Result shape for one mail, returned with the list of mail categories.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface MailDetailResponseEntity 
	{
	
		UserMailLargeData userMail { get; set; }
		
		List<UserMailCategoryMinimumData> userMailCategories { get; set; }
		
	}
}
