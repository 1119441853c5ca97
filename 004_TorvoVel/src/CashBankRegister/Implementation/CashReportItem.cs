/*
 * A data holder for one cash or bank register document. It carries numbering, customer, employee,
 * office and bank codes, document and entry dates, the amount with its currency and rate, the
 * accepting and adding operators, attributes, payment form, module account, integration and status
 * links. It has no behaviour; every member is an auto-property with its type's default, so
 * reference members start as null and value members as zero or false.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.CashBankRegister.Implementation
{
    public class CashReportItem : ICashReportItem
    {
        public Nullable<int> Id { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentFullNumber { get; set; }
        public Nullable<int> CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string TargetCustomerCode { get; set; }
        public string EmployeeCode { get; set; }
        public string OfficeCode { get; set; }
        public string BankCode { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<System.DateTime> DocumentDate { get; set; }
        public string OperationCode { get; set; }
        public string DocumentNumberSource { get; set; }
        public string Contents { get; set; }
        public string Description2 { get; set; }
        /// <summary>
        /// The rate is kept as a numerator over a denominator. Read and write it through
        /// GetCurrencyRate and SetCurrencyRate. SetCurrencyRate fixes the denominator at 10000, and
        /// an unset denominator of zero makes GetCurrencyRate throw.
        /// </summary>
        public int CurrencyRateNumerator { get; set; }
        public int CurrencyRateDenominator { get; set; }
        public bool Bufor { get; set; }
        /// <summary>
        /// Amount is a plain decimal and is not scaled by the currency rate here.
        /// </summary>
        public decimal Amount { get; set; }
        public string RegisterSymbol { get; set; }
        public string AccountNumber { get; set; }
        public string OperatorAccept { get; set; }
        public string OperatorAdd { get; set; }
        /// <summary>
        /// Not initialised, so it stays null until a caller assigns a list.
        /// </summary>
        public List<TorvoVel.Attribute.IAttribute> AttributeList { get; set; }
        public Nullable<System.DateTime> DateLastModification { get; set; }
        public string CurrencyCode { get; set; }
        public string PaymentFormName { get; set; }
        public Nullable<int> TypeId { get; set; }
        public Nullable<int> OrderId { get; set; }
        public Nullable<int> ModuleAccountId { get; set; }
        public string ModuleAccountName { get; set; }
        public Nullable<int> IntegrationId { get; set; }
        public string StatusName { get; set; }
        public Nullable<int> StatusId { get; set; }
        public string ForeginNumber { get; set; }
    }
}
