/*
 * Product fields, extended by the login bonus, ranking award and serial campaign incentive
 * entities: a Const.ProductType, productNumber, amount and productParameters.
 */
namespace Cyvarix.Models.Data
{
    public interface ProductEntity
    {
        Const.ProductType productType { get; set; }
        int productNumber { get; set; }
        int amount { get; set; }
        ProductParameters productParameters { get; set; }
    }
}
