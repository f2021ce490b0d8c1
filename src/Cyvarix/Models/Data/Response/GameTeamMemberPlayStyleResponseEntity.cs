/*
 * Response listing team members' play styles, one record per user.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GameTeamMemberPlayStyleResponseEntity
    {
        List<UserPlayStyleData> userPlayStyles { set; get; }
    }
}
