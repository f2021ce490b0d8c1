/*
 * Pairs an event point type with a long point value.
 */
namespace Cyvarix.Models.Data
{
	public interface EventPointSimpleEntity
	{
		Const.EventPointType type { get; set; }
		long point { get; set; }
	}
}
