/*
 * Holds the practice detail response: a list of user facilities and a list of pair-training
 * players, each read from its snake_case JSON key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeDetailResponseGenerated : AbstractEntity, PracticeDetailResponseEntity
{
    /// <summary>
    /// Left null, not empty, when the key is absent, so check it before iterating;
    /// pairTrainingPlayers behaves the same.
    /// </summary>
    private List<UserFacilityLargeData> _userFacilities;
    [Newtonsoft.Json.JsonProperty("user_facilities")]
    public virtual List<UserFacilityLargeData> userFacilities { get { return _userFacilities; } set { _userFacilities = value; } }

    private List<PairTrainingPlayerData> _pairTrainingPlayers;
    [Newtonsoft.Json.JsonProperty("pair_training_players")]
    public virtual List<PairTrainingPlayerData> pairTrainingPlayers { get { return _pairTrainingPlayers; } set { _pairTrainingPlayers = value; } }

}
}
