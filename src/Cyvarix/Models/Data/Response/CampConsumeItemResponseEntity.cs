/*
 * Camp item-use response; cardResult is typed object, so callers convert it.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface CampConsumeItemResponseEntity
    {
        UserItemLargeData userItem { get; set; }
        object cardResult { get; set;}
    }
}
