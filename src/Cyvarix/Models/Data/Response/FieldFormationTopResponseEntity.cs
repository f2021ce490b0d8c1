/*
 * Formation top response; both formation ids are nullable, so either may be absent, beside the
 * list of voted ids.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface FieldFormationTopResponseEntity
    {
        int? myVotedFieldFormationId { get; set; }
        System.Collections.Generic.List<int> votedFieldFormationIds { get; set; }
        int? fieldFormationId { get; set; }
    }
}
