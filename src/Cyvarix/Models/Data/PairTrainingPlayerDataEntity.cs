/*
 * Pair training player: long id, player minimum and normal fields, equipped avatar parts and game
 * items, plus friendship, abilityGaugePercent and a team emblem.
 */
namespace Cyvarix.Models.Data
{
    public interface PairTrainingPlayerDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity
    {
        int friendship { get; set; }
        int abilityGaugePercent { get; set; }
        TeamEmblemMinimumData teamEmblem { get; set; }
    }
}
