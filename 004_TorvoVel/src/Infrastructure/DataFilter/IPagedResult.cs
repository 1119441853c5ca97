/*
 * Result wrapper whose GetData returns the items of type T.
 */
using System.Collections.Generic;

namespace TorvoVel.Infrastructure.DataFilter
{
    public interface IPagedResult<T>
    {
        IEnumerable<T> GetData();
    }
}
