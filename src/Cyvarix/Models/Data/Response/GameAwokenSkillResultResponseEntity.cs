/*
 * Awoken skill result for one player: its id, a rating value and its equipped awoken skills.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GameAwokenSkillResultResponseEntity
    {
        long playerId { get; set; }
        int ratingValue { get; set; }
        List<PlayerEquippedAwokenSkillData> awokenSkills { get; set; }
    }
}
