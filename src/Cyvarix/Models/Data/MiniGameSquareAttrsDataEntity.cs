/*
 * Mini-game square attributes: the reverseSquare from SquareAttrsBaseEntity, a
 * Const.PracticeMiniGameType and a list of PracticeMiniGameIncentiveData.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface MiniGameSquareAttrsDataEntity : SquareAttrsBaseEntity
    {
        Const.PracticeMiniGameType practiceMiniGameType { get; set; }
        List<PracticeMiniGameIncentiveData> practiceMiniGameIncentives { get; set; }
    }
}
