/*
 * News list fields: int id, int categoryType, title, DateTime displayedAt, a bannerAssetBundleName
 * and a link string.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface NewsMinimumDataEntity : IdentifiableEntity
    {
        int categoryType { get; set; }
        string title { get; set; }
        DateTime displayedAt { get; set; }
        string bannerAssetBundleName { get; set; }
        string link { get; set; }
    }
}
