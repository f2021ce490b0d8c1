/*
 * Contract for a named division record that also takes the IdentifiableEntity and RankEntity
 * members.
 */
namespace Cyvarix.Models.Data
{
	public interface DivisionMinimumDataEntity : IdentifiableEntity, RankEntity
	{
		string name { get; set; }
	}
}
