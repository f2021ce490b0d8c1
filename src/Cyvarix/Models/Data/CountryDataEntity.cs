/*
 * Gives a country identified by id a full name and a short name.
 */
namespace Cyvarix.Models.Data
{
	public interface CountryDataEntity : IdentifiableEntity
	{
		string name { get; set; }
		string shortName { get; set; }
	}
}
