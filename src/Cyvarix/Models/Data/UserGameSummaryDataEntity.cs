/*
 * Game summary entry with flags for whether the incentive and the awoken experience were already
 * received.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserGameSummaryDataEntity
    {
        GameSummaryData gameSummary { set; get; }
  		bool alreadyReceivedIncentive { set; get; }
        bool alreadyReceivedAwokenExperience { set; get; }
    }
}
