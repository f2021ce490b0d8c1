/*
 * Event page response: information as string-to-string pairs.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
  public interface EventPageResponseEntity
  {
    Dictionary<string, string> information { get; set; }
  }
}
