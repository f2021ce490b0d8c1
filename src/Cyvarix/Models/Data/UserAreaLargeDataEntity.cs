/*
 * User area record: area and practice data, a nullable unlocked level and a lock flag, beside
 * inherited status and term fields.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserAreaLargeDataEntity :
      AreaStatusDataEntity,
      TermEntity
    {
        AreaLargeData area { set; get; }
        PracticeLargeData practice { set; get; }
        int? unlockedLevel { set; get; }
        bool isLocked { set; get; }
    }
}
