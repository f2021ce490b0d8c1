/*
 * Response after attaching an extension: the game item, extension and tutorial phase records, the
 * coin balance after the action, and player records.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
  public interface ExtensionAttachResponseEntity
  {
    UserGameItemLargeData userGameItem { get; set;}
    UserExtensionLargeData userExtension { get; set;}
    UserTutorialPhaseLargeData userTutorialPhase { get; set;}
    int afterCoin { get; set;}
    List<PlayerLargeData> players { get; set;}
  }
}
