/*
 * Empty response type: the error report reply maps no fields.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ReportErrorResponseGenerated : AbstractEntity, ReportErrorResponseEntity
{
}
}
