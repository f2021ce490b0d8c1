/*
 * Goalkeeper challenge grades 1 to 3, with Bad where the defender enum has Boo.
 */
namespace Cyvarix.Models.State
{
    public enum GoalKeeperChallengeResult
    {
        Bad = 1,
        Good = 2,
        Excellent = 3,
    }
}
