/*
 * Holds one cash or bank report entry: customer, employee, office and bank codes, dates, document
 * numbering, currency, amount, flags and attributes. Both constructors create an empty GID and an
 * empty attribute list. Only the second constructor sets the document number and CreatedBy. The
 * currency rate is kept as an integer fraction.
 */
using System;
using System.Collections.Generic;

namespace SolleVik
{
    public class AxcCashReportItem
    {
        public AxcCashReportItem()
        {
            GID = new AxcGID();
            Attributes = new List<AxcAttribute>();
        }

        /// <summary>
        /// This is the only way to set CreatedBy, since its property has no setter; DocumentNumber
        /// can still be changed later through its own setter.
        /// </summary>
        public AxcCashReportItem(string documentNumber, string createdBy)
        {
            GID = new AxcGID();

            _documentNumber = documentNumber;
            _createdBy = createdBy;

            Attributes = new List<AxcAttribute>();
        }

        public AxcGID GID { get; set; }

        public int? CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public string EmployeeCode { get; set; }

        public string OfficeCode { get; set; }

        public string BankCode { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? DocumentDate { get; set; }

        public string OperationCode { get; set; }

        private string _documentOrderNumber;
        public string DocumentOrderNumber
        {
            get { return _documentOrderNumber; }
            set { _documentOrderNumber = value; }
        }

        public string DocumentNumberSource { get; set; }

        private string _documentNumber;
        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        private string _documentFullNumber;
        public string DocumentFullNumber
        {
            get { return _documentFullNumber; }
            set { _documentFullNumber = value; }
        }


        public string Contents { get; set; }

        public string Description2 { get; set; }

        public string CurrencySymbol { get; set; }

        public int CurrencyRateNumerator { get; set; }

        public int CurrencyRateDenominator { get; set; }

        /// <summary>
        /// Derived from the two integer parts, so the denominator must be nonzero; on a new item
        /// both parts are 0, and a rate or denominator has to be set before this is read.
        /// </summary>
        public decimal CurrencyRate
        {
            get
            {
                return (Decimal)CurrencyRateNumerator / (Decimal)CurrencyRateDenominator;
            }
            set
            {
                // Keeps four decimal places by truncating: 4.12345 becomes 41234 over 10000, which
                // reads back as 4.1234.
                CurrencyRateNumerator = (int)(value * 10000);
                CurrencyRateDenominator = 10000;
            }
        }

        public bool Bufor {get;set;}

        public decimal Amount {get;set;}

        public string RegisterSymbol { get; set; }

        public string AccountNumber { get; set; }

        private string _createdBy;
        /// <summary>
        /// Read-only from outside: it stays null for items built with the parameterless
        /// constructor.
        /// </summary>
        public string CreatedBy
        {
            get { return _createdBy; }
        }

        public string OperatorAccept { get; set; }

        public string OperatorAdd { get; set; }

        public List<AxcAttribute> Attributes { get; set; }
    }
}
