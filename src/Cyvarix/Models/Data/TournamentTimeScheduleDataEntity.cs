/*
 * Game time schedule fields plus a DateTime tournamentInfoUpdateAt.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface TournamentTimeScheduleDataEntity : GameTimeScheduleEntity
    {
        DateTime tournamentInfoUpdateAt { get; set; }
    }
}
