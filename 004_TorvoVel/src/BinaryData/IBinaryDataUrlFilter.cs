/*
 * Filters binary data URLs by nullable id, binary data id and integration id, or by a list of
 * binary data ids.
 */
using System.Collections.Generic;

namespace TorvoVel.BinaryData
{
    public interface IBinaryDataUrlFilter: TorvoVel.Infrastructure.DataFilter.IDataFilterSpecification
    {
        int? Id { get; set; }
        
        int? BinaryDataId { get; set; }
        
        int? IntegrationId { get; set; }
        
        List<int> BinaryDataIdList { get; set; }
    }
}
