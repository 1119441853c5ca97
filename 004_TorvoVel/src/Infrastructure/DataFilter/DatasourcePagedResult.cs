using System.Collections.Generic;

namespace TorvoVel.Infrastructure.DataFilter
{
    /// <summary>
    /// One page of rows read from a data source.
    /// </summary>
    public class DatasourcePagedResult<T> : IPagedResult<T>
    {
        private readonly IEnumerable<T> _data;

        public DatasourcePagedResult(IEnumerable<T> data)
        {
            _data = data;
        }

        public IEnumerable<T> GetData()
        {
            return _data;
        }
    }
}
