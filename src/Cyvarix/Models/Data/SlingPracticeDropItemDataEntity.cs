namespace Cyvarix.Models.Data
{
	/// <summary>
	/// What SlingPracticeDropItemData adds to the entities it shares; a reply without own fields has an empty one.
	/// </summary>
	public interface SlingPracticeDropItemDataEntity
	{
	}
}
