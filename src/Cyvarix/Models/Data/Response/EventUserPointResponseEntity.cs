/*
 * Response holding one user's event point record.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
  public interface EventUserPointResponseEntity
  {
    UserEventPointLargeData userPoint { get; set; }
  }
}
