/*
 * An enum with no named members; its values come only from integer casts.
 */
namespace Cyvarix.Const
{
	public enum CharacterType
	{
	}
}
