/*
 * Camp start response: the current physical value and when it was last updated.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
  public interface CampStartResponseEntity
  {
    int currentPhysical { get; set; }
    System.DateTime physicalUpdatedAt { get; set; }
  }
}
