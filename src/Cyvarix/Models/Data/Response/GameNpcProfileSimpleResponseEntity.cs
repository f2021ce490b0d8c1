/*
 * NPC profile response: a simple player profile and its team.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface GameNpcProfileSimpleResponseEntity
    {
        ProfilePlayerSimpleData player { get; set;}
        TeamMinimumData team { get; set; }
    }
}
