namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The mail categories. The server sends and takes a category as its number (category_type); no
	/// category is named in this version.
	/// </summary>
	public static class MailCategoryTypeExt
	{
		public enum CategoryType
		{
		}
	}
}
