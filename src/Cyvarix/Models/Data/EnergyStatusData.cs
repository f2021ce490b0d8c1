/*
 * Serializable energy data whose fields all come from StaminaStatusDataGenerated.
 */
using System;
using Cyvarix.Common;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data {
  [Serializable]
  public class EnergyStatusData : StaminaStatusDataGenerated {
  }
}
