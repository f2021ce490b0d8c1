/*
 * Team coach minimum fields plus a list of equipped avatar parts.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface TeamCoachLargeDataEntity : IdentifiableLongEntity, TeamCoachMinimumDataEntity
    {
        List<EquippedAvatarPartData> avatarParts { get; set; }
    }
}
