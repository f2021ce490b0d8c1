/*
 * Carries creation and update timestamps for records that track changes.
 */
using System;

namespace Cyvarix.Models.Data
{
	public interface DateModifiedAuditEntity
	{
		DateTime createdAt { get; set; }
		DateTime updatedAt { get; set; }
	}
}
