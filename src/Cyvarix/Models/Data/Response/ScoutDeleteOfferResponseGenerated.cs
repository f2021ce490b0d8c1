/*
 * Empty response type: deleting an offer returns no mapped fields.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutDeleteOfferResponseGenerated : AbstractEntity, ScoutDeleteOfferResponseEntity
{
}
}
