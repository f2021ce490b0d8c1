/*
 * Paged list of alliance players for an event.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface EventAllianceListResponseEntity : WithPageEntity
    {
		List<AlliancePlayerNormalData> alliancePlayers { get; set; }
    }
}
