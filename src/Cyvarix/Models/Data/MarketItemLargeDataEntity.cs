/*
 * Market item record: int id and term, a productIdentifier string, display fields, amounts, tier,
 * price and image settings.
 */
namespace Cyvarix.Models.Data
{
    public interface MarketItemLargeDataEntity : IdentifiableEntity, TermEntity
    {
        string productIdentifier { get; set; }
        string name { get; set; }
        int amount { get; set; }
        /// <summary>
        /// paidAmount is a separate int from amount; this interface sets no relation between the
        /// two.
        /// </summary>
        int paidAmount { get; set; }
        string caption { get; set; }
        int tier { get; set; }
        int price { get; set; }
        bool hasImage { get; set; }
        int imageNumber { get; set; }
    }
}
