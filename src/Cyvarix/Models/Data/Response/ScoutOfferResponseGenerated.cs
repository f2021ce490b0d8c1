/*
 * Empty response type: sending a scout offer returns no mapped fields.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutOfferResponseGenerated : AbstractEntity, ScoutOfferResponseEntity
{
}
}
