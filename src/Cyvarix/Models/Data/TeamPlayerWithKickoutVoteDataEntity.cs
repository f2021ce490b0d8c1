/*
 * Team player with vote data: the TeamPlayerDataEntity fields plus voteNum, an isVoted flag and
 * totalAbility.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamPlayerWithKickoutVoteDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity, TeamPlayerDataEntity
    {
        int voteNum { get; set; }
        bool isVoted { get; set; }
        int totalAbility { get; set; }
    }
}
