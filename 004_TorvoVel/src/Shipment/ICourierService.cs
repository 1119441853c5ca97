/*
 * Declares the per-carrier operations that work on package objects rather than ids: building an
 * IPackage from an IErpShipmentDocumentDefault, sending it, fetching label and report bytes, and
 * handling the Buffor. Results beyond the main return value come back through out parameters, such
 * as the file extension and return waybill from GetLabel.
 */
using TorvoVel.Authorization;
using System;
using System.Collections.Generic;
using TorvoVel.Configuration;
using System.Data;
using TorvoVel.Payment;

namespace TorvoVel.Shipment
{
    public interface ICourierService
    {
        bool LogRequests { get; set; }
        bool LogErrorsOnly { get; set; }
        int? CurierTypeId { get; set; }

        byte[] GetLabel(IPackageHeader packageHeader, out string fileExtension, List<IConfiguration> configuration, out string returnWaybill);

        byte[] GetReport(IList<IPackageHeader> packageHeaderList);

        string SendPackage(IPackage package, out string externalWaybill, out int? externalCourierTypeId, out string externalCourierTypeCode, out long? foreignId, out string guid);

        void Initialization(IAuthorization authorization);

        IPackage GeneratePackage(IErpShipmentDocumentDefault erpShipmentDocumentDefault);

        List<ISettlement> MapPayment(DataTable dataTable, string commentFormat, string registerName);

        void DeleteFromBuffor(IPackage package);

        void SendFromBuffor(List<IConfiguration> configuration);

        void SetBufforDate(DateTime date);

        void TestCourierConnection();
    }
}
