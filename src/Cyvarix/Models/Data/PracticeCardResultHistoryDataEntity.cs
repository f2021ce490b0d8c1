/*
 * Card result entry: a connectionId string and a result typed only as object.
 */
namespace Cyvarix.Models.Data
{
    public interface PracticeCardResultHistoryDataEntity
    {
        string connectionId { get; set; }
        object result { get; set; }
    }
}
