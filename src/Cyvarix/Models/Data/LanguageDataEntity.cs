/*
 * Language option: a locale, a systemLanguageName and a displayName, all strings, with no id.
 */
namespace Cyvarix.Models.Data
{
    public interface LanguageDataEntity
    {
        string locale { get; set; }
        string systemLanguageName { get; set; }
        string displayName { get; set; }
    }
}
