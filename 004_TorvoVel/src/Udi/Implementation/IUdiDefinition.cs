/*
 * Describes a Udi definition with a name and an active flag. It holds qualifier strings for
 * production date, expiration date, lot number, serial number and GTIN, a collection of
 * IUdiLotFeatureMap entries, and four nullable int Required settings.
 */
using TorvoVel.Main;
using System.Collections.Generic;

namespace TorvoVel.Udi.Implementation
{
    public interface IUdiDefinition: IWelbelioBusinessObject
    {
        int Id { get; set; }
        string Name { get; set; }
        bool IsActive { get; set; }
        string ProductionDateQualifier { get; set; }
        string ExpirationDateQualifier { get; set; }
        string LotNumberQualifier { get; set; }
        string SerialNumberQualifier { get; set; }
        string GtinQualifier { get; set; }
        ICollection<IUdiLotFeatureMap> UdiFeatureMapping { get; set; }

        int? ProductionDateRequired { get; set; }
        int? ExpirationDateRequired { get; set; }
        int? LotNumberRequired { get; set; }
        int? SerialNumberRequired { get; set; }

    }
}
