/*
 * Response after converting an extension: extension and tutorial phase records, and the coin and
 * chip balances after the action.
 */
namespace Cyvarix.Models.Data.Response
{
  public interface ExtensionConvertResponseEntity
  {
    UserExtensionLargeData userExtension { get; set;}
    UserTutorialPhaseLargeData userTutorialPhase { get; set;}
    int afterCoin { get; set;}
    int afterChip { get; set;}
  }
}
