/*
 * Declares data access for packages and what surrounds them. It covers reading and updating
 * package headers and their states, and saving whole packages, labels and reports. It also builds
 * the ERP document defaults a package starts from, and reads or saves courier accounts, delivery
 * types, configuration and shipment definitions. Package ids are ints throughout, and reads by id
 * return IPackage or IPackageHeader.
 */
using TorvoVel.Authorization;
using TorvoVel.Authorization.Implementation;
using TorvoVel.Configuration;
using TorvoVel.Document.Order.Implementation;
using TorvoVel.Shipment.Implementation;
using TorvoVel.Shipment.Implementation.CourierParameters;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment
{
    public interface IShipmentService
    {
        List<IPackageHeader> GetPackageHeaderListByPackageState(int courierTypeId, PackageStates packageState);

        List<IPackageHeader> GetPackageHeaderListByDocument(int documentId, int? documentTypeId);

        /// <summary>
        /// Only packageId and newPackageState are required. Every other parameter defaults to null,
        /// so a caller passes by name only the values it has, such as errorMsg and stackTrace,
        /// which line up with ErrorMessage and StackTrace on IPackageHeader.
        /// </summary>
        void UpdatePackageState(int packageId, PackageStates newPackageState, string waybill = null, string errorMsg = null, string stackTrace = null, int? printId = null, string externalWaybill = null, int? externalCourierTypeId = null, string externalCourierTypeCode = null, long? foreignId = null, string guid = null, bool? inBuffor = null, PackageSource? packageSource = null, string returnWaybill = null);

        /// <summary>
        /// Applies one new state to a whole list of headers, with an optional reportId in place of
        /// the single-package waybill fields.
        /// </summary>
        void UpdatePackagesState(IList<IPackageHeader> packageHeaderList, PackageStates newPackageState, int? reportId = null, string errorMsg = null, string stackTrace = null);

        IPackage GetPackageById(int packageId);

        List<IPackageItem> GetPackageItems(int? documentId, int? documentTypeId);

        IPackageHeader GetPackageHeaderById(int packageId);

        int? Save(IPackage package);

        int? Add(IPackage package);

        int? Update(IPackage package);

        int? SaveLabel(IPackageHeader packageHeader, byte[] labelByteArrary, string fileExtension);

        int? SaveReport(IList<IPackageHeader> packageHeaderList, byte[] reportByteArrary);

        void DeleteByPackageId(int? packageId);

        /// <summary>
        /// The second overload adds a delivery name, in the same way that GetSenderData and
        /// GetConfigurationByErpDeliveryName take one.
        /// </summary>
        IErpShipmentDocumentDefault GetErpDocumentDefault(int documentId, int? documentTypeId);

        IErpShipmentDocumentDefault GetErpDocumentDefault(int documentId, int? documentTypeId, string DeliveryName);

        List<Attribute.IAttribute> GetDocumentAttributes(int documentId, int? documentTypeId);

        Sender.ISender GetSenderData(int courierTypeId, int courierDeliveryTypeId, string DeliveryName);

        void GetCourierTypeAndConfigurationByErpDeliveryName(string deliveryName, IErpShipmentDocumentDefault documentDef);

        /// <summary>
        /// GetPackageHeaderDocumentView has two forms: one takes a date range and three nullable
        /// flags and returns an IList, the other takes an IShipmentFilter and returns a List.
        /// </summary>
        IList<IErpShipmentDocumentView> GetPackageHeaderDocumentView(DateTime? documentDateFrom, DateTime? documentDateTo, bool? errors, bool? isWaybill, bool? onlyNotAccepted);

        IAuthorization GetAuthorizationData(IPackageHeader package);

        IPackageHeader GetPackageHeader(string waybillId, int? courierTypeId);

        void SetWaybillOnErpDocument(int packageHeaderId, string waybill);

        /// <summary>
        /// Returns an int and also yields a string through docRef, working from the document, a
        /// maximum length and two lists of format strings.
        /// </summary>
        int SetReferencesByConfiguration(IErpShipmentDocumentDefault package, int maxLength, IList<string> longFormat, IList<string> shortFormat, out string docRef);

        List<IErpShipmentDocumentView> GetPackageHeaderDocumentView(IShipmentFilter filter);

        void SetIsInBufforFlagAsTrue(int pacakgeId);

        void SetIsInBufforFlagAsFalse(int packageId);

        int GetCouriersDeliveryTypesId(int courierId, int DeliveryTypeId);

        int GetAccountIdByCourierDeliveryTypeId(int courierDeliveryTypeId);

        List<IConfiguration> GetConfigurationList(int moduleId, int accountId);

        List<IConfiguration> GetConfigurationByErpDeliveryName(string deliveryName);

        void UpdateDPDSubParcelWaybill(List<Implementation.SubParcelDPD> subParcels);

        void UpdateInpostSubParcelWaybill(List<Implementation.SubParcelInpost> subParcels);

        List<IPackageHeader> GetPackageHeadersByIds(List<int> packageIds);

        List<Authorization.Implementation.Authorization> GetAccounts(int courierTypeId);

        List<CourierParameter> GetCourierParameters(CourierParameterFilter courierParameterFilter);

        /// <summary>
        /// Returns a nullable int and also reports a count through packagesInBuffor.
        /// </summary>
        int? GetFirstOrDefaultPocztaPolskaPackageInBuffor(out int packagesInBuffor);

		List<CouriersDeliveryType> GetCouriersDeliveryTypes(CouriersDeliveryTypeFilter filter);
		CouriersDeliveryType GetCouriersDeliveryTypeById(int id);

		CourierAccount GetCourierAccountById(int id);
		List<CourierAccount> GetCouriersAccounts();
		/// <summary>
		/// connectionString is optional and defaults to null.
		/// </summary>
		int SaveCourierAccount(CourierAccount courierAccount, string connectionString = null);

        List<ShipmentDefinition> GetShipmentDefinitions();

		int SaveShipmentDefinitions(List<ShipmentDefinition> shipmentDefinitions, int integrationId);

		void AddShipmentParameters(List<ShipmentDefinition> shipmentDefinitions);
    }
}
