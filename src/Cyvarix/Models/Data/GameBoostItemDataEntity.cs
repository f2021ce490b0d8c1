/*
 * Describes a boost item by name, explanation, grade, image number and code.
 */
namespace Cyvarix.Models.Data
{
	public interface GameBoostItemDataEntity : IdentifiableEntity
	{
		string name { get; set; }
		string explanation { get; set; }
		int grade { get; set; }
		int imageNumber { get; set; }
		string code { get; set; }
	}
}
