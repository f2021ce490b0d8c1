/*
 * Defender challenge grades numbered from 1, so 0 matches no named grade.
 */
namespace Cyvarix.Models.State
{
    public enum DefenderChallengeResult
    {
        Boo = 1,
        Good = 2,
        Excellent = 3,
    }
}
