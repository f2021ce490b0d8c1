/*
 * Contract for a raid's settings within an event: boss, level, life, difficulty, background and
 * point rules.
 */
namespace Cyvarix.Models.Data
{
	public interface RaidLargeDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		int boss { get; set; }
		string name { get; set; }
		int level { get; set; }
		int life { get; set; }
		/// <summary>
		/// Selects how point is read, using the RaidLargeData.PointType enum.
		/// </summary>
		RaidLargeData.PointType pointType { get; set; }
		int point { get; set; }
		int difficulty { get; set; }
		int background { get; set; }
	}
}
