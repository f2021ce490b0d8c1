/*
 * Mini-game enemy: int id, a practiceId, a list of equipped avatar parts and one equipped game
 * item.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface PracticeMiniGameEnemyDataEntity : IdentifiableEntity
    {
        int practiceId { get; set; }
        List<EquippedAvatarPartData> equippedAvatarParts { get; set; }
        EquippedGameItemData equippedGameItem { get; set; }
    }
}
