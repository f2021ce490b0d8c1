/*
 * Empty response type for saving a GCM token; no fields are mapped.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SaveGcmTokenResponseGenerated : AbstractEntity, SaveGcmTokenResponseEntity
{
}
}
