/*
 * Mixin giving a record a DateTime startAt and endAt; no order between them is enforced.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface TermEntity
    {
        DateTime startAt { get; set; }
        DateTime endAt { get; set; }
    }
}
