/*
 * Serial campaign over a term: name, an int platformType, nullable maxUsableCount and
 * useSerialCount, notice and link text, its incentive list and a bannerId.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface SerialCampaignLargeDataEntity : IdentifiableEntity, TermEntity
    {
        string name { get; set; }
        int platformType { get; set; }
        int? maxUsableCount { get; set; }
        int? useSerialCount { get; set; }
        string notice { get; set; }
        string link { get; set; }
        List<SerialCampaignIncentiveLargeData> serialCampaignIncentives { get; set; }
        int bannerId { get; set; }
    }
}
