/*
 * News status summary: an int status and a list of int news ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface NewsInfoDataEntity
    {
        int status { get; set; }
        List<int> newsIds { get; set; }
    }
}
