/*
 * Saves customers singly or in lists, looks them up by id, code, email or VAT number, pages them
 * by filter or synchronization date, generates codes, and adjusts a customer's data with a country
 * service.
 */
using TorvoVel.Enums;
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.Main;
using System;
using System.Collections.Generic;

namespace TorvoVel.Customer
{
    public interface ICustomerService
    {
        /// <summary>
        /// The single-customer Save returns an ISaveResult and takes an optional integration id;
        /// the list overload returns nothing.
        /// </summary>
        ISaveResult Save(ICustomer customer, int? IntegrationId = null);
        void Save(List<ICustomer> customerList);
        int? GetCustomerIdByCode(string customerCode);
        string GetCustomerCountryCode(string customerCode);
        string GetCustomerCodeById(int customerId);
        ICustomer GetCustomerById(int customerId);
        string GetCustomerCodeByEmail(string customerEmail, bool includeCustomerAddresses);
        string GetCustomerCodeByVatNumber(string vatNumber, string vatNumberPrefix);
        /// <summary>
        /// The ref parameters let the method both read and update lastSynchDate, lastPage and
        /// countPage, so the caller's variables hold the new values after the call.
        /// </summary>
        List<ICustomer> GetCustomerBySynchronizationDate(ref DateTime? lastSynchDate, int? pages, ref int? lastPage, ref int? countPage, bool getAllArticle = false);
        string GenerateCustomerCode(string customerCodeFormat);
        void FixCustomerData(ICustomer customer, ICountryService countryService, bool name123, bool street12, SetCustomerStatusAndTaxPayerTypes setCustomerStatusAndTaxPayerType, bool customerOrigin);
        ICustomer GetNew();
        DatasourcePagedResult<ICustomer> GetCustomerList(ICustomerFilter filter);
    }
}
