/*
 * Paged event user ranking list with one separate ranking entry and a nullable row count.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
  public interface EventRankingResponseEntity :
    WithPageEntity
  {
    List<EventUserRankingDetailData> eventUserRankings { get; set; }
    EventUserRankingDetailData eventUserRanking { get; set; }
    int? rows { get; set; }
  }
}
