namespace Cyvarix.Models.Data
{
	/// <summary>
	/// What CampPlayerMinimumData adds to the entities it shares; a reply without own fields has an empty one.
	/// </summary>
	public interface CampPlayerMinimumDataEntity
	{
	}
}
