/*
 * Empty response type: rejecting a scout offer maps no fields.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutRejectOfferResponseGenerated : AbstractEntity, ScoutRejectOfferResponseEntity
{
}
}
