/*
 * Empty response type for saving an APNs token; no fields are mapped.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SaveApnsTokenResponseGenerated : AbstractEntity, SaveApnsTokenResponseEntity
{
}
}
