/*
 * Response data on finishing a camp: the camp practice result.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface CampCompleteResponseEntity
    {
        CampPracticeResultLargeData campPracticeResult { get; set;}
    }
}
