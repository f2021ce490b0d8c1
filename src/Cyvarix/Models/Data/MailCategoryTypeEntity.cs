/*
 * Mixin interface exposing only an int categoryType, with no id.
 */
namespace Cyvarix.Models.Data
{
    public interface MailCategoryTypeEntity
    {
        int categoryType { get; set; }
    }
}
