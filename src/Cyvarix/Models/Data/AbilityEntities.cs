/*
 * Declares data contracts covering six stats: shot, pass, dribble, defense, mental and stamina.
 * Separate interfaces hold the stat values, gauge values, per-stat capped flags and per-stat lists
 * of gauge max scales. One model can implement several of them, and each stat has a matching
 * member in each. AbilityGaugeSquareAttrsDataEntity instead pairs one AbilityType with a list of
 * gauges, and AbilityLevelDataEntity pairs one ability value with an AbilityLevel.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface AbilityCappedStatusEntity
    {
        bool isCappedShot { get; set; }
        bool isCappedPass { get; set; }
        bool isCappedDribble { get; set; }
        bool isCappedDefense { get; set; }
        bool isCappedMental { get; set; }
        bool isCappedStamina { get; set; }
    }

    public interface AbilityEntity
    {
        int shot { get; set; }
        int pass { get; set; }
        int dribble { get; set; }
        int defense { get; set; }
        int mental { get; set; }
        int stamina { get; set; }
    }

    public interface AbilityGaugeEntity
    {
        int shotGauge { get; set; }
        int passGauge { get; set; }
        int dribbleGauge { get; set; }
        int defenseGauge { get; set; }
        int mentalGauge { get; set; }
        int staminaGauge { get; set; }
    }

    public interface AbilityGaugeMaxScaleDataEntity
    {
        List<int> shotMaxScales { get; set; }
        List<int> passMaxScales { get; set; }
        List<int> dribbleMaxScales { get; set; }
        List<int> defenseMaxScales { get; set; }
        List<int> mentalMaxScales { get; set; }
        List<int> staminaMaxScales { get; set; }
    }

    public interface AbilityGaugeSquareAttrsDataEntity : SquareAttrsBaseEntity
    {
        Const.AbilityType abilityType { get; set; }
        List<int> abilityGauges { get; set; }
    }

    public interface AbilityLevelDataEntity
    {
        int ability { get; set; }
        Const.AbilityLevel abilityLevel { get; set; }
    }
}
