/*
 * Status values start at 1, so default(Status) names no member.
 */
namespace Cyvarix
{
    public static class PracticeStatusExt
    {
        public enum Status
        {
            New = 1,
            Untouched = 2,
            Played = 3,
            Failed = 4,
            Locked = 5,
        }
    }
}
