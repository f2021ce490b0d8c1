/*
 * Paging state as six ints: next, previous, current, first and last page numbers plus
 * totalEntries; no ranges are declared.
 */
namespace Cyvarix.Models.Data
{
    public interface PagerDataEntity
    {
        int nextPage { get; set; }
        int previousPage { get; set; }
        int totalEntries { get; set; }
        int currentPage { get; set; }
        int firstPage { get; set; }
        int lastPage { get; set; }
    }
}
