/*
 * Mixin giving a response one user tutorial phase record.
 */
using Cyvarix.Models;
using Cyvarix.Models.Data;
using UnityEngine;

namespace Cyvarix.Models.Data
{
    public interface UserTutorialPhaseStatusEntity
    {
        UserTutorialPhaseLargeData userTutorialPhase { get; set; }
    }
}
