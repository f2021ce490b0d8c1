/*
 * Receivable product bundle: lists of user items, game items, avatar parts, extensions and
 * players, a single UserLargeData and an isOverflow flag.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface ProductReceivableEntity
    {
        List<UserItemLargeData> userItems { get; set; }
        List<UserGameItemLargeData> userGameItems { get; set; }
        List<UserAvatarPartData> userAvatarParts { get; set; }
        List<UserExtensionLargeData> userExtensions { get; set; }
        UserLargeData user { get; set; }
        List<PlayerLargeData> players { get; set; }
        bool isOverflow { get; set; }
    }
}
