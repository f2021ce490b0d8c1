/*
 * Newspaper sequence entry: an int id and an assetBundleName string.
 */
namespace Cyvarix.Models.Data
{
    public interface NewspaperSequenceDataEntity : IdentifiableEntity
    {
        string assetBundleName { get; set; }
    }
}
