/*
 * Team emblem given by two ints: an imageNumber and a colorNumber.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamEmblemMinimumDataEntity
    {
        int imageNumber { get; set; }
        int colorNumber { get; set; }
    }
}
