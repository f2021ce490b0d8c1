/*
 * Practice progress: a practiceId, a PracticeStatusExt.Status and an unlockedAt that can be null.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface PracticeStatusEntity
    {
        int practiceId { get; set; }
        PracticeStatusExt.Status status { get; set; }
        DateTime? unlockedAt { get; set; }
    }
}
