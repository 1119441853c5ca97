/*
 * Holds one cash or bank register document: its status, numbers, dates, customer, employee, office
 * and bank codes, amount in a currency, register symbol, operators and attributes.
 */
using TorvoVel.Enums;
using System;
using System.Collections.Generic;

namespace TorvoVel.CashBankRegister
{
    public interface ICashReportItem
    {
        string StatusName { get; set; }
        /// <summary>
        /// StatusId and StatusName both describe the status, and ModuleAccountId and
        /// ModuleAccountName the account; nothing here keeps either pair in step.
        /// </summary>
        int? StatusId { get; set; }
        int? Id { get; set; }
        int? IntegrationId { get; set; }
        string DocumentNumber { get; set; }
        int? ModuleAccountId { get; set; }
        string ModuleAccountName { get; set; }
        int? TypeId { get; set; }
        int? OrderId { get; set; }
        string DocumentFullNumber { get; set; }
        int? CustomerId { get; set; }
        string CustomerCode { get; set; }
        string TargetCustomerCode { get; set; }
        string EmployeeCode { get; set; }
        string OfficeCode { get; set; }
        string BankCode { get; set; }
        DateTime? Date { get; set; }
        DateTime? DocumentDate { get; set; }
        string OperationCode { get; set; }
        string DocumentNumberSource { get; set; }
        string Contents { get; set; }
        string Description2 { get; set; }
        string CurrencyCode { get; set; }
        /// <summary>
        /// The currency rate is held as a pair of non-nullable ints rather than as one decimal.
        /// </summary>
        int CurrencyRateNumerator { get; set; }
        int CurrencyRateDenominator { get; set; }
        bool Bufor { get; set; }

        /// <summary>
        /// Amount is a non-nullable decimal, unlike most ids here.
        /// </summary>
        decimal Amount { get; set; }
        string RegisterSymbol { get; set; }

        string AccountNumber { get; set; }
        string OperatorAccept { get; set; }
        string OperatorAdd { get; set; }
        /// <summary>
        /// Uses the same attribute type as customers and storage documents.
        /// </summary>
        List<TorvoVel.Attribute.IAttribute> AttributeList { get; set; }
        DateTime? DateLastModification { get; set; }
        string PaymentFormName { get; set; }
        string ForeginNumber { get; set; }
    }
}
