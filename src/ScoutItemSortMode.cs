/// <summary>
/// The orders a list of scouted players can be shown in; the footer's mode button steps through
/// them in this order.
/// </summary>
public enum ScoutItemSortMode
{
	HighOverall,
	LowOverall,
	Newest,
}
