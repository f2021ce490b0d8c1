/*
 * Team band state: a DateTime expiredAt and an int abilityGaugePercent.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface TeamBandLargeDataEntity
    {
        DateTime expiredAt { get; set; }
        int abilityGaugePercent { get; set; }
    }
}
