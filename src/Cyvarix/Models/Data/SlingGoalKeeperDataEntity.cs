/*
 * Goalkeeper record: int id, eventId, name, grade, a scoreRangeFrom and scoreRangeTo, and lists of
 * avatar part ids, avatar part color indexes and game item ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface SlingGoalKeeperDataEntity : IdentifiableEntity
    {
        int eventId { get; set; }
        string name { get; set; }
        int grade { get; set; }
        int scoreRangeFrom { get; set; }
        int scoreRangeTo { get; set; }
        List<int> avatarPartIds { get; set; }
        List<int> avatarPartColorIndexes { get; set; }
        List<int> gameItemIds { get; set; }
    }
}
