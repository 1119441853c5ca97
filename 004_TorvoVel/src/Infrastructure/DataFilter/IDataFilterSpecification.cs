/*
 * Paging and sorting options for queries. Every member can be left empty, including the flag that
 * requests a total count.
 */
namespace TorvoVel.Infrastructure.DataFilter
{
    public interface IDataFilterSpecification
    {
        int? Offset { get; set; }
        int? FetchLength { get; set; }
        string OrderByString { get; set; }
        bool? ReturnTotalCount { get; set; }
        int? TopResult { get; set; }
    }
}
