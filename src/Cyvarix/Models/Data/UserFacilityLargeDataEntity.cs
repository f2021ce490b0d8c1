/*
 * User facility record: a facility id and experience points.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserFacilityLargeDataEntity :
      IdentifiableLongEntity
    {
        int facilityId { set; get; }
        int experiencePoint { set; get; }
    }
}
