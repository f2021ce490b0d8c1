/*
 * Team scout summary: an int id and a DateTime expiredAt.
 */
using System;

namespace Cyvarix.Models.Data
{
    public interface TeamScoutMinimumDataEntity : IdentifiableEntity
    {
        DateTime expiredAt { get; set; }
    }
}
