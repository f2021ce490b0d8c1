/*
 * Maps the serial campaign list response to a list of campaign objects from "serial_campaigns",
 * which is left null when that key is missing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SerialCampaignListInfoResponseGenerated : AbstractEntity, SerialCampaignListInfoResponseEntity
{
    private List<SerialCampaignLargeData> _serialCampaigns;
    [Newtonsoft.Json.JsonProperty("serial_campaigns")]
    public virtual List<SerialCampaignLargeData> serialCampaigns { get { return _serialCampaigns; } set { _serialCampaigns = value; } }

}
}
