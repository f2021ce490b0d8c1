/*
 * Declares the contract for any type that carries a divisionId.
 */
namespace Cyvarix.Models.Data
{
	public interface DivisionEntity
	{
		int divisionId { get; set; }
	}
}
