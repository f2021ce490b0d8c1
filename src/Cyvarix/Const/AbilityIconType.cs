/*
 * An enum with no named members; AbilityTypeExt.IconType casts ability numbers into it.
 */
namespace Cyvarix.Const
{
	public enum AbilityIconType
	{
	}
}
