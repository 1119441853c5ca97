/*
 * Extends IPackageHeader with the full package content: the sender, one property for each
 * carrier-specific courier data interface, a general ICourierData property, and the label bytes
 * with their file extension. The label pair matches what ICourierService.GetLabel returns, which
 * is a byte array plus an out file extension.
 */
using TorvoVel.Sender;
using TorvoVel.Enums;

namespace TorvoVel.Shipment
{
    public interface IPackage : IPackageHeader
    {
        ISender Sender { get; set; }

        ICourierDataPaczkaWRuchu CourierDataPaczkaWRuchu { get; set; }

        ICourierDataKex CourierDataKex { get; set; }

        ICourierDataGoGlobal CourierDataGoGlobal { get; set; }

        ICourierDataGLS_CZ CourierDataGLS_CZ { get; set; }

        ICourierDataGLS_RO CourierDataGLS_RO { get; set; }

        ICourierDataGLS_SK CourierDataGLS_SK { get; set; }

        ICourierDataGLS_HU CourierDataGLS_HU { get; set; }

        ICourierDataSwiatPrzesylek CourierDataSwiatPrzesylek { get; set; }

        ICourierDataGLS_PL CourierDataGLS_PL { get; set; }

        ICourierDataInpostPaczkomaty CourierDataInpostPaczkomaty { get; set; }

        ICourierDataDPD CourierDataDPD { get; set; }

        ICourierDataDPD_DE CourierDataDPD_DE { get; set; }

        ICourierDataPocztaPolska CourierDataPocztaPolska { get; set; }

        ICourierDataAllegroOne CourierDataAllegroOne { get; set; }

        ICourierDataWysylamZAllegro CourierDataWysylamZAllegro { get; set; }

        ICourierDataDHL CourierDataDHL { get; set; }

        ICourierDataOmnisell CourierDataOmnisell { get; set; }

        ICourierDataOlza CourierDataOlza { get; set; }

        ICourierDataFedex CourierDataFedex { get; set; }

        ICourierDataEuropaczka CourierDataEuropaczka { get; set; }

        ICourierDataMeest CourierDataMeest { get; set; }

        ICourierDataUps CourierDataUPS { get; set; }

        ICourierDataFedexInternational CourierDataFedexInternational { get; set; }

        /// <summary>
        /// Declared as the base ICourierData, so it can hold any derived data type, such as
        /// ICourierDataWysylamZAllegro, which extends it.
        /// </summary>
        ICourierData CourierData { get; set; } 

        byte[] LabelData { get; set; }

        string LabelFileExtension { get; set; }
    }
}
