/*
 * Tutorial phase record: a phase id plus audit fields.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserTutorialPhaseLargeDataEntity :
      DateModifiedAuditEntity
    {
        int tutorialPhaseId { set; get; }
    }
}
