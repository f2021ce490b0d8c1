/*
 * Six int upper values, one for each ability: shot, pass, dribble, defense, mental and stamina.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerUpperAbilityDataEntity
    {
        int upperShot { get; set; }
        int upperPass { get; set; }
        int upperDribble { get; set; }
        int upperDefense { get; set; }
        int upperMental { get; set; }
        int upperStamina { get; set; }
    }
}
