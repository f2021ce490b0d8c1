namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Point total for one event, point type and term number.
	/// </summary>
	public interface EventPointEntity
	{
		int eventId { get; set; }
		Const.EventPointType type { get; set; }
		long point { get; set; }

		/// <summary>
		/// 開催回数
		/// </summary>
		/// <value>The term number.</value>
		int termNumber { get; set; }
	}
}
