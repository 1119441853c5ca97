/*
 * Declares the id-based entry points for package work, together with the PackageSource values that
 * tag a request. Members take integer ids instead of package objects, and each overload that adds
 * a nullable PackageSource lets a caller leave the source unset.
 */
using TorvoVel.Authorization;
using System;
using TorvoVel.Sender;
using TorvoVel.Payment;
using TorvoVel.Configuration;

namespace TorvoVel.Shipment
{
    public enum PackageSource
    {
        WorkflowProcess = 1,
        Panel = 2,
        WorkflowProcessPanelEdit = 3
    }

    public interface ICourierIntegrationService
    {
        int? GeneratePackage(int documentId, int? documentTypeId, int? operatorId);

        int? GeneratePackage(int documentId, int? documentTypeId, PackageSource? packageSource, int? operatorId);

        string SendPackage(int packageId, string system = null);

        int? GetLabel(int packageId);

        int? GetLabel(int packageId, PackageSource? packageSource);

        int? GetReport(int courierTypeId);

        void DeleteFromBuffor(int packageId);

        void SendBuffor(int packageId);

        string SetBufforDate(int courierTypeId, DateTime date);

        int TestCourierAccount(int accountId, int courierTypeId);
    }
}
