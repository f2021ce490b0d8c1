/*
 * User record adding a team id to the minimum and league fields.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserNormalDataEntity :
      IdentifiableLongEntity,
      LeagueEntity,
      UserMinimumDataEntity
    {
        long teamId { set; get; }
    }
}
