/*
 * Filters customers by id, foreign id or source id, each with an is-specified flag, and by search
 * text without one.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Customer
{
    public interface ICustomerFilter : IDataFilterSpecification
    {
        int CustomerId { get; set; }
        bool CustomerIdSpecified { get; set; }
        int ForeignId { get; set; }
        bool ForeignIdIsSpecified { get; set; }

        string SearchForText { get; set; }
        int? SourceId { get; set; }
        bool SourceIdIsSpecified { get; set; }
    }
}
