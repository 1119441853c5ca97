/*
 * DPD shipment data that is both ICourierData and a business object. It holds receiver address and
 * contacts, a set of non-nullable service flags, duty amount and currency, parcel sizes and
 * weight, and a list of sub-parcels.
 */
using TorvoVel.Main;
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment {
    public interface ICourierDataDPD : ICourierData, IWelbelioBusinessObject {
        string Address { get; set; }
        string City { get; set; }
        /// <summary>
        /// Boolean is System.Boolean, the same type as bool, so these flags default to false.
        /// </summary>
        Boolean Comp { get; set; }
        string Company { get; set; }
        string CountryCode { get; set; }
        Boolean CudService { get; set; }
        Boolean DocumentsInternationalService { get; set; }
        Boolean DoxService { get; set; }
        Boolean DPDExpressService { get; set; }
        Boolean DutyService { get; set; }
        /// <summary>
        /// Duty amount and weight use double, not decimal.
        /// </summary>
        double DutyServiceAmount { get; set; }
        string DutyServiceCurrency { get; set; }
        string Email { get; set; }
        /// <summary>
        /// GuaranteeService is a nullable int rather than a flag.
        /// </summary>
        int? GuaranteeService { get; set; }
        Boolean InPersService { get; set; }
        string InsuranceCurrency { get; set; }
        string Name { get; set; }
        Boolean PalletService { get; set; }
        string Phone { get; set; }
        string PostalCode { get; set; }
        Boolean PrivPersService { get; set; }
        Boolean RodService { get; set; }
        Boolean SelfCol { get; set; }
        int? SizeX { get; set; }
        int? SizeY { get; set; }
        int? SizeZ { get; set; }
        Boolean TiresExportService { get; set; }
        Boolean TiresService { get; set; }
        double Weight { get; set; }
        /// <summary>
        /// Sub-parcels are concrete SubParcelDPD objects.
        /// </summary>
        List<SubParcelDPD> SubParcels { get; set; }
    }
}
