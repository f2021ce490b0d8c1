/*
 * Serializable division data that adds nothing to its generated base.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data {
  [Serializable]
  public class DivisionMinimumData : DivisionMinimumDataGenerated {
  }
}
