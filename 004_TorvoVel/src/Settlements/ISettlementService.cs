/*
 * Reads all settlements as a list and saves a list back.
 */
using System.Collections.Generic;

namespace TorvoVel.Settlements {
    public interface ISettlementService {
        List<ISettlement> GetAllSettlements();
        void Save( List<ISettlement> Settlements );
    }
}
