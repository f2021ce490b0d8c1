/*
 * Exposes a character type as a plain integer code.
 */
namespace Cyvarix.Models.Data
{
	public interface CharacterTypeEntity
	{
		int characterType { get; set; }
	}
}
