/*
 * Vote response; unlike the top response, the voted formation id here is non-nullable.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
  public interface FieldFormationVoteResponseEntity
  {
    int myVotedFieldFormationId { get; set; }
    System.Collections.Generic.List<int> votedFieldFormationIds { get; set; }
  }
}
