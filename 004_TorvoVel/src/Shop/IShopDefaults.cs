/*
 * Declares one read-only list of status ids for payment import.
 */
using System.Collections.Generic;

namespace TorvoVel.Shop
{
    public interface IShopDefaults
    {
        List<int> ImportPayments_StatusesToImport_IdList { get; }
    }
}
