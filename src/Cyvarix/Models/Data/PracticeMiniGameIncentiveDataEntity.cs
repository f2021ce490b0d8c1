/*
 * Incentive entry: an int score and a list of int itemIds.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface PracticeMiniGameIncentiveDataEntity
    {
        int score { get; set; }
        List<int> itemIds { get; set; }
    }
}
