/*
 * Wraps the practice resume info response. Its "card_list_info" key is deserialized as a nested
 * PracticeCardListResponse, which is null if absent.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeResumeInfoResponseGenerated : AbstractEntity, PracticeResumeInfoResponseEntity
{
    private PracticeCardListResponse _cardListInfo;
    [Newtonsoft.Json.JsonProperty("card_list_info")]
    public virtual PracticeCardListResponse cardListInfo { get { return _cardListInfo; } set { _cardListInfo = value; } }

}
}
