/*
 * Pairs a user id with a play style id.
 */
using Cyvarix.Models;
using Cyvarix.Models.Data;
using UnityEngine;

namespace Cyvarix.Models.Data
{
    public interface UserPlayStyleDataEntity
    {
        long userId { get; set; }
        int playStyleId { get; set; }
    }
}
