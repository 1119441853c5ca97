/*
 * Reads customer, contact, assistant, bank and document records from a SQL Server database over
 * ODBC and turns customer rows into XML documents. Every query method builds its SQL text by
 * string formatting, opens a fresh AdtOdbc2 connection from the public connection fields, and
 * returns a DataTable, a list or a nullable integer, so those fields must be set before any query
 * runs. getCustomerId and getCustomerList share the WHERE builder addWhereAnd, quote doubling in
 * getSqlString and tax-number cleanup in getOnlyNumbers. DataTableToCustomerListXml calls
 * getPersons and getCustomerAssistant once per customer row, so each row can open further
 * connections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;
using MivoZa;
using System.Xml.Linq;
using System.Data.SqlClient;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Adres serwera bazy danych
        /// </summary>
        public string ServerName;
        /// <summary>
        /// Nazwa użytkownika bazy danych
        /// </summary>
        public string UserID;
        /// <summary>
        /// Hasło użytkownika bazy danych
        /// </summary>
        public string Password;
        /// <summary>
        /// Nazwa bazy danych
        /// </summary>
        public string Database;
        /// <summary>
        /// Nazwa bazy danych. Używana przy połączeniach do Operatorzy
        /// </summary>
        public string DatabaseConfiguration;
        /// <summary>
        /// Informacja czy do połączenia z bazą danych używane są uprawnienia systemu operacyjnego
        /// </summary>
        public bool TrustedConnection;

        /// <summary>
        /// Builds a Customers root with one Customer element per row of customerDT. The attribute
        /// and bank-account tables are not filtered by customer, so every Customer element receives
        /// a copy of the full Attributes and BankAccounts lists.
        /// </summary>
        public XDocument DataTableToCustomerXml(DataTable customerDT, DataTable customerAttributeDT, DataTable customerAccountsDT)
        {
            XDocument _returnXml = new XDocument(new XDeclaration("1.0", "utf-8", null));

            XElement _customersXml = new XElement("Customers");
            _returnXml.Add(_customersXml);

            // An empty customerDT yields a document holding only an empty Customers element.
            foreach (DataRow customerDR in customerDT.Rows)
            {
                #region CustomerXml

                XElement _customerXml = new XElement("Customer");

                // Values go through ToString, so a DBNull column becomes an element with empty
                // text rather than a missing element.
                _customerXml.Add(new XElement("CustomerId", customerDR["CustomerId"].ToString())); 
                _customerXml.Add(new XElement("CustomerCode", customerDR["CustomerCode"].ToString()));
                _customerXml.Add(new XElement("CustomerName1", customerDR["CustomerName1"].ToString()));
                _customerXml.Add(new XElement("CustomerName2", customerDR["CustomerName2"].ToString()));
                _customerXml.Add(new XElement("CustomerName3", customerDR["CustomerName3"].ToString()));
                _customerXml.Add(new XElement("CustomerGroup", customerDR["CustomerGroup"].ToString()));
                // getNipString puts the prefix before the number with one space. For example,
                // number " 1234567890 " with prefix "PL" gives "PL 1234567890". A DBNull prefix
                // becomes "" and yields the bare trimmed number.
                _customerXml.Add(new XElement("CustomerNIP", getNipString(customerDR["CustomerNIP"].ToString(), customerDR["CustomerNIPPrefix"].ToString())));
                _customerXml.Add(new XElement("Country", customerDR["Country"].ToString()));
                _customerXml.Add(new XElement("City", customerDR["City"].ToString()));
                _customerXml.Add(new XElement("ZipCode", customerDR["ZipCode"].ToString()));
                _customerXml.Add(new XElement("Street", customerDR["Street"].ToString()));
                _customerXml.Add(new XElement("PhoneNumber1", customerDR["PhoneNumber1"].ToString()));
                _customerXml.Add(new XElement("PhoneNumber2", customerDR["PhoneNumber2"].ToString()));
                _customerXml.Add(new XElement("GSM", customerDR["GSM"].ToString()));
                _customerXml.Add(new XElement("Fax", customerDR["Fax"].ToString()));
                _customerXml.Add(new XElement("Email", customerDR["Email"].ToString()));
                _customerXml.Add(new XElement("IsArchive", customerDR["IsArchive"].ToString()));
                _customerXml.Add(new XElement("TransactionLocked", customerDR["TransactionLocked"].ToString()));
                _customerXml.Add(new XElement("PaymentFormName", customerDR["PaymentFormName"].ToString().Trim()));
                _customerXml.Add(new XElement("PaymentDate", customerDR["PaymentDate"].ToString()));
                _customerXml.Add(new XElement("PriceTypeId", customerDR["PriceTypeId"].ToString()));
                _customerXml.Add(new XElement("Vat", customerDR["Vat"].ToString()));
                // Unlike the other columns, CreditLimitValue is left out entirely when it is
                // DBNull instead of being written empty.
                if (customerDR["CreditLimitValue"] != DBNull.Value)
                {
                    _customerXml.Add(new XElement("CreditLimitValue", customerDR["CreditLimitValue"].ToString()));
                }
                #region CustomerAttributes

                // Attribute code and value are read by position, as columns 0 and 1, and must be
                // strings. A DBNull there gives null from Field and so an empty element.
                _customerXml.Add(new XElement("Attributes",
                    (from row in customerAttributeDT.AsEnumerable()
                     select new XElement("Attribute",
                                new XElement("Code", row.Field<String>(0)),
                                new XElement("Value", row.Field<String>(1))))));

                #endregion

                #region CustomerBankAccounts 

                // SPL_SplId is read as a non-nullable int and must not be DBNull. IBAN and Default
                // use the indexer with ToString, so DBNull there becomes empty text.
                _customerXml.Add(new XElement("BankAccounts",
                    (from row in customerAccountsDT.AsEnumerable()
                     select new XElement("BankAccount",
                                new XElement("AccId", row.Field<int>("SPL_SplId")),
                                new XElement("BankCode", row.Field<string>("BNa_Akronim")),
                                new XElement("BankName", row.Field<string>("BNa_Nazwa")),
                                new XElement("AccNo", row.Field<string>("SPL_RachunekNr")),
                                new XElement("AccDescription", row.Field<string>("SPL_Opis")),
                                new XElement("IBAN", row["SPL_IBAN"].ToString()),
                                new XElement("Default", row["SPL_Reszta"].ToString())))));

                #endregion

                // The Customer element is attached only after all its children are added, so
                // document order follows the row order of customerDT.
                _customersXml.Add(_customerXml);

                #endregion
            }

            return _returnXml;
        }

        /// <summary>
        /// Builds the richer customer list document. For each row it writes the base fields, an
        /// optional credit-limit block, contact persons from getPersons, an optional assistant from
        /// getCustomerAssistant and a single group id. The table must carry every column read here,
        /// including CountryISO, PaymentFormId, PriceTypeName, LoyaltyCardNumber, IdOpiekuna,
        /// TypOpiekuna and IdGrupy.
        /// </summary>
        public XDocument DataTableToCustomerListXml(DataTable dT)
        {
            XDocument _returnXml = new XDocument(new XDeclaration("1.0", "utf-8", null));

            XElement _customersXml = new XElement("Customers");
            _returnXml.Add(_customersXml);

            foreach (DataRow customerDR in dT.Rows)
            {
                #region CustomerXml

                XElement _customerXml = new XElement("Customer");

                _customerXml.Add(new XElement("CustomerId", customerDR["CustomerId"].ToString())); 
                _customerXml.Add(new XElement("CustomerCode", customerDR["CustomerCode"].ToString()));
                _customerXml.Add(new XElement("CustomerName1", customerDR["CustomerName1"].ToString()));
                _customerXml.Add(new XElement("CustomerName2", customerDR["CustomerName2"].ToString()));
                _customerXml.Add(new XElement("CustomerName3", customerDR["CustomerName3"].ToString()));
                _customerXml.Add(new XElement("LastUpdate", customerDR["LastUpdate"].ToString()));

                // The prefix is written on its own here and is also included inside CustomerNIP by
                // getNipString.
                _customerXml.Add(new XElement("CustomerNIPPrefix", customerDR["CustomerNIPPrefix"].ToString()));
                _customerXml.Add(new XElement("CustomerNIP", getNipString(customerDR["CustomerNIP"].ToString(), customerDR["CustomerNIPPrefix"].ToString())));
                _customerXml.Add(new XElement("Street", customerDR["Street"].ToString()));
                _customerXml.Add(new XElement("City", customerDR["City"].ToString()));
                _customerXml.Add(new XElement("ZipCode", customerDR["ZipCode"].ToString()));
                _customerXml.Add(new XElement("Country", customerDR["Country"].ToString()));
                _customerXml.Add(new XElement("CountryISO", customerDR["CountryISO"].ToString()));
                _customerXml.Add(new XElement("PhoneNumber1", customerDR["PhoneNumber1"].ToString()));
                _customerXml.Add(new XElement("PhoneNumber2", customerDR["PhoneNumber2"].ToString()));
                _customerXml.Add(new XElement("GSM", customerDR["GSM"].ToString()));
                _customerXml.Add(new XElement("Fax", customerDR["Fax"].ToString()));
                _customerXml.Add(new XElement("Email", customerDR["Email"].ToString()));
                _customerXml.Add(new XElement("IsArchive", customerDR["IsArchive"].ToString()));
                _customerXml.Add(new XElement("TransactionLocked", customerDR["TransactionLocked"].ToString()));
                _customerXml.Add(new XElement("PaymentFormName", customerDR["PaymentFormName"].ToString().Trim()));
                _customerXml.Add(new XElement("PaymentDate", customerDR["PaymentDate"].ToString()));
                _customerXml.Add(new XElement("PaymentFormId", customerDR["PaymentFormId"].ToString()));
                _customerXml.Add(new XElement("PriceTypeId", customerDR["PriceTypeId"].ToString()));
                _customerXml.Add(new XElement("PriceTypeName", customerDR["PriceTypeName"].ToString().Trim()));
                // PriceDefaultName is filled from the same PriceTypeName column as the element
                // above, so both carry the same trimmed text.
                _customerXml.Add(new XElement("PriceDefaultName", customerDR["PriceTypeName"].ToString().Trim()));
                _customerXml.Add(new XElement("PriceTypeCurrencyCodeISO", customerDR["PriceTypeCurrencyCodeISO"].ToString()));
                _customerXml.Add(new XElement("Vat", customerDR["Vat"].ToString()));
                _customerXml.Add(new XElement("LoyaltyCardNumber", customerDR["LoyaltyCardNumber"].ToString()));
                // The credit-limit elements and the CreditLimits block appear only when
                // CreditLimitValue is not DBNull. CreditLimitValueAfterPaymentTerm is then written
                // even if that column is DBNull, as empty text.
                if (customerDR["CreditLimitValue"] != DBNull.Value)
                {
                    // Replace swaps the decimal point for a comma whatever the current culture
                    // produced. For example, "1500.50" becomes "1500,50", while a value already
                    // formatted as "1500,50" is left unchanged.
                    _customerXml.Add(new XElement("CreditLimitValue", customerDR["CreditLimitValue"].ToString().Replace(".", ",")));
                    _customerXml.Add(new XElement("CreditLimitValueAfterPaymentTerm", customerDR["CreditLimitValueAfterPaymentTerm"].ToString().Replace(".", ",")));
                    _customerXml.Add(new XElement("CreditLimitCurrency", customerDR["CreditLimitCurrency"].ToString()));

                    XElement _customerCreditLimitsXml = new XElement("CreditLimits");
                    _customerXml.Add(_customerCreditLimitsXml);

                    // The block always holds exactly one CreditLimit, identified by the customer
                    // id, with a fixed DateFrom literal and an empty DateTo, so the limit has no
                    // end date.
                    _customerCreditLimitsXml.Add(new XElement("CreditLimit",
                        new XElement("Id", customerDR["CustomerId"].ToString()),
                        new XElement("DateFrom", "1753-01-01 00.00.00.000"),
                        new XElement("DateTo", ""),
                        new XElement("Amount", customerDR["CreditLimitValue"].ToString().Replace(".", ",")),
                        new XElement("AmountAfterPaymentTerm", customerDR["CreditLimitValueAfterPaymentTerm"].ToString().Replace(".", ","))
                    )); 
                }

                // CustomerId must be a non-null Int32 here, because Field<Int32> throws otherwise.
                // The Persons element is added only when the query returns at least one row.
                DataTable personsDT = getPersons(customerDR.Field<Int32>("CustomerId"));

                if (personsDT != null && personsDT.Rows.Count > 0)
                {
                    XElement _personsXml = new XElement("Persons");
                    _customerXml.Add(_personsXml);

                    foreach (DataRow row in personsDT.Rows)
                    {
                        _personsXml.Add(
                            new XElement("Person",
                                new XElement("Id", row["Id"].ToString()),
                                new XElement("Name", row["Name"].ToString()),
                                new XElement("Title", row["Title"].ToString()),
                                new XElement("Phone1", row["Phone1"].ToString()),
                                new XElement("Phone2", row["Phone2"].ToString()),
                                new XElement("Mail", row["Mail"].ToString()),
                                new XElement("IsDefault", row["IsDefault"].ToString()),
                                new XElement("IsActive", row["IsActive"].ToString())
                            ));
                    }
                }

                // The assistant lookup runs only when IdOpiekuna is non-null. A null TypOpiekuna
                // reaches getCustomerAssistant as null, which returns null, so no
                // CustomerAssistant element is written.
                if (customerDR.Field<Int32?>("IdOpiekuna").HasValue)
                {
                    Int32 customerAssistantId = customerDR.Field<Int32>("IdOpiekuna");
                    // TypOpiekuna is read as Int16 and widened to Int32, so the column must be a
                    // smallint for these Field calls to succeed.
                    Int32? customerAssistantType = customerDR.Field<Int16?>("TypOpiekuna") != null ? (Int32?)customerDR.Field<Int16>("TypOpiekuna") : null;
                    DataTable personsDTA = getCustomerAssistant(customerAssistantId, customerAssistantType);

                    if (personsDTA != null && personsDTA.Rows.Count > 0)
                    {
                        XElement _customerAssistantXml = new XElement("CustomerAssistant");
                        _customerXml.Add(_customerAssistantXml);

                        // Only the first returned row is used, even if the id matches more than
                        // one row.
                        _customerAssistantXml.Add(
                                new XElement("Id", personsDTA.Rows[0]["OpeId"].ToString()),
                                new XElement("Employee", personsDTA.Rows[0]["OpeAkronim"].ToString()),
                                new XElement("Name", personsDTA.Rows[0]["OpeName"].ToString()),
                                new XElement("LastName", personsDTA.Rows[0]["OpeLastName"].ToString()),
                                new XElement("Email", personsDTA.Rows[0]["OpeEmail"].ToString()),
                                new XElement("MobilePhone", personsDTA.Rows[0]["OpeMobilePhone"].ToString()),
                                new XElement("Phone", personsDTA.Rows[0]["OpePhone"].ToString())
                            );
                    }
                }

                // TryParse leaves iCustomerGroupId at 0 on failure, for example when IdGrupy is
                // DBNull and ToString gives "". In that case GroupId 0 is written. On success the
                // value is negated, so 5 becomes -5.
                Int32 iCustomerGroupId = 0;
                if (Int32.TryParse(customerDR["IdGrupy"].ToString(), out iCustomerGroupId))
                {
                    // ID KH jest przeciwne niz ID grupy KH w SubiektGT co zaciemnia tylko oberwacje i jest bez sensu
                    iCustomerGroupId = (-1) * iCustomerGroupId;
                }
                _customerXml.Add(new XElement("CustomerGroupsIds", new XElement("GroupId", iCustomerGroupId)));

                _customersXml.Add(_customerXml);

                #endregion
            }

            return _returnXml;
        }
        /// <summary>
        /// Returns the contact persons stored for one customer id. IsActive is the inverse of the
        /// inactive flag: 0 maps to 1 and any other value, including NULL, maps to 0.
        /// </summary>
        public DataTable getPersons(Int32 customerId)
        {
            String sqlText = String.Format(@"
                SELECT 
                	   [KnO_KnOId] AS 'Id'
                      ,[KnO_Tytul] AS 'Title' 
                      ,[KnO_Nazwisko] AS 'Name'
                      ,[KnO_Telefon] AS 'Phone1'
                      ,[KnO_TelefonSms] AS 'Phone2' 
                      ,[KnO_Email] AS 'Mail' 
                      ,[KnO_Domyslny] AS 'IsDefault' 
                      ,CASE WHEN [KnO_Nieaktywny] = 0 THEN 1 ELSE 0 END AS 'IsActive'
                FROM 
                	[CDN].[KntOsoby]
                WHERE
                	[KnO_KntId] = {0} "
                , customerId);

            // The using block disposes the adapter only after getDataTable has produced the
            // returned table, so the table outlives the connection object.
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                // Every query in this class connects with the same credentials and the "{SQL
                // Server}" ODBC driver name, and differs only in which database field it passes.
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adt.getDataTable(sqlText);
            }
        }

        /// <summary>
        /// Chooses the query by assistant type. Type 3 reads from Database and type 8 reads from
        /// DatabaseConfiguration. Any other value returns null, including null itself, because a
        /// null Int32? compares unequal to 3 and 8.
        /// </summary>
        public DataTable getCustomerAssistant(Int32 customerAssistantId, Int32? customerAssistantType)
        {
            String sqlText = String.Empty;
            // Employee first names are joined with a space and trimmed, so an empty second name
            // leaves no trailing space.
            if (customerAssistantType == 3) //employee
            {
                sqlText =
                    String.Format(@"
                    SELECT
                        PRE_PreId AS OpeId
                    	,PRE_Kod AS OpeAkronim
                    	,LTRIM(RTRIM(RTRIM(PRE_Imie1) + ' ' + PRE_Imie2)) AS OpeName
                        ,PRE_Nazwisko AS OpeLastName
                    	,PRE_HDKEmail AS OpeEmail
                    	,PRE_HDKTelefon1 AS OpePhone
                    	,PRE_TelefonSms AS OpeMobilePhone
                    FROM 
                    	CDN.PracEtaty WITH(NOLOCK)
                    WHERE 
                    	PRE_PreId = {0}",
                    customerAssistantId);

                using (AdtOdbc2 adt = new AdtOdbc2())
                {
                    adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    return adt.getDataTable(sqlText);
                }
            }
            else if (customerAssistantType == 8) //operator
            {
                // Operator ids come back negated, so operator 12 is returned as -12 and differs in
                // sign from employee id 12 in the resulting XML. The operator code fills both
                // OpeAkronim and OpeName.
                sqlText =
                    String.Format(@"	
                    SELECT 
                        Ope_OpeID * (-1) AS OpeId --w xSale nie są rozróżniane typ id obcego
	                    ,Ope_Kod AS OpeAkronim
                        ,Ope_Kod AS OpeName
	                    ,Ope_Nazwisko AS OpeLastName
	                    ,Ope_Email AS OpeEmail
	                    ,Ope_Telefon AS OpePhone
	                    ,Ope_NumerSMS AS OpeMobilePhone
	                FROM 
	                	CDN.Operatorzy WITH(NOLOCK)
	                WHERE 
	                	Ope_OpeID = {0}",
                    customerAssistantId);

                using (AdtOdbc2 adt = new AdtOdbc2())
                {
                    // This branch connects to DatabaseConfiguration instead of Database, because
                    // the operator table is read from that database.
                    adt.connect(ServerName, UserID, Password, DatabaseConfiguration, TrustedConnection, "{SQL Server}");
                    return adt.getDataTable(sqlText);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up the bank event linked to an invoice, filtering by document type 1 and the given
        /// invoice id. BZd_BZdID is listed first, ahead of *, so it is the leading column of the
        /// result passed to getIntNullable.
        /// </summary>
        public Int32? getPaymentEstimateIdByInvoiceId(Int32 invoiceId) {

            String sqlText = String.Format(@"	
                SELECT 
                	BZd_BZdID, *
                FROM
                	CDN.BnkZdarzenia WITH(NOLOCK) 
                WHERE 
                	BZd_DokumentTyp = 1 
                	AND BZd_DokumentID = {0}",
                    invoiceId);

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adt.getIntNullable(sqlText, null);
            }    
        }

        /// <summary>
        /// Finds cash-bank records whose description starts with the order id, a space and "kb",
        /// followed by at least one character and then ".xml". In LIKE, "_" matches any single
        /// character, so for order 42 the text "42 kb_7.xml" matches. Returns null rather than an
        /// empty list when nothing matches, so callers must check for null.
        /// </summary>
        public List<Int32> getCashBankRecordIdsImportedFromXSaleBySalesOrderId(Int32 salesOrderId)
        {
            List<Int32> _returnList = new List<Int32>();

            String sqlText = String.Format(@"	
                SELECT 
                	BZp_BZpID
                FROM 
                	CDN.BnkZapisy
                WHERE 
                	BZp_Opis LIKE '{0} kb_%.xml%'",
                    salesOrderId.ToString());

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable _dt = adt.getDataTable(sqlText);
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        // BZp_BZpID must be a non-null Int32 for Field<Int32>.
                        _returnList.Add(_dr.Field<Int32>("BZp_BZpID"));
                    }
                    return _returnList;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// metoda zwraca identyfikator pierwszego kontrahenta spełniającego jednocześnie wszystkie podane kryteria (NIP, kod, id)
        /// </summary>
        public Int32? getCustomerId(String nip, String code, Int32? id)
        {
            // Every given criterion is joined with AND. With no criteria there is no WHERE clause,
            // and TOP 1 without ORDER BY returns an arbitrary row of the whole table.
            StringBuilder _strSQL = new StringBuilder();
            StringBuilder _strWhereSQL = new StringBuilder();

            // The code is matched with LIKE, so any % or _ it contains acts as a wildcard. Single
            // quotes are doubled by getSqlString.
            if (!String.IsNullOrWhiteSpace(code))
                addWhereAnd(_strWhereSQL, String.Format(" Knt_Kod like '{0}' ", getSqlString(code)));

            if (id.HasValue)
                addWhereAnd(_strWhereSQL, String.Format(" Knt_KntId = {0} ", id));

            if (!String.IsNullOrWhiteSpace(nip))
            {
                // The tax number is trimmed, its leading letters are skipped and the rest is
                // reduced to digits. For example, "PL 123-456-78-90" becomes "1234567890". Any
                // other character, such as "/", makes getOnlyNumbers return "", and the tax-number
                // criterion is then dropped while the other criteria still apply.
                String nipWithoutSpecialChars = getOnlyNumbers(new String(nip.Trim().SkipWhile(Char.IsLetter).ToArray()));
                if (!String.IsNullOrWhiteSpace(nipWithoutSpecialChars))
                {
                    // The digits are matched as a substring, so "1234" also matches "9912345".
                    addWhereAnd(_strWhereSQL, String.Format(" knt_nip like '%{0}%' ", nipWithoutSpecialChars));
                }
            }
            
            // The closing bracket of the alias separates it from the FROM keyword, so the SQL
            // parses without a space between them.
            _strSQL.Append("SELECT TOP 1 Knt_KntId as [CustomerId]");
            _strSQL.AppendFormat("FROM CDN.Kontrahenci with (nolock) {0}", _strWhereSQL);

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                Int32? _retval = adt.getIntNullable(_strSQL.ToString(), null);
                return _retval;
            }
        }

        /// <summary>
        /// Uses the same code, id and tax-number filters as getCustomerId, plus an optional email,
        /// and returns every matching customer. Its aliases cover each column
        /// DataTableToCustomerXml reads, but not extras such as CountryISO or IdOpiekuna that
        /// DataTableToCustomerListXml reads.
        /// </summary>
        public DataTable getCustomerList(String nip, String code, Int32? id, String email = null)
        {
            StringBuilder _strSQL = new StringBuilder();
            StringBuilder _strWhereSQL = new StringBuilder();

            if (!String.IsNullOrWhiteSpace(code))
                addWhereAnd(_strWhereSQL, String.Format(" Knt_Kod like '{0}' ", getSqlString(code)));

            if (id.HasValue)
                addWhereAnd(_strWhereSQL, String.Format(" Knt_KntId = {0} ", id));

            if (!String.IsNullOrWhiteSpace(nip))
            {
                String _nip = getOnlyNumbers(new String(nip.Trim().SkipWhile(Char.IsLetter).ToArray()));
                if (!String.IsNullOrWhiteSpace(_nip))
                {
                    addWhereAnd(_strWhereSQL, String.Format(" knt_nip like '%{0}%' ", _nip));
                }
            }
            // The email check uses IsNullOrEmpty rather than IsNullOrWhiteSpace, so an all-space
            // email is still added as a LIKE criterion.
            if (!String.IsNullOrEmpty(email))
            {
                addWhereAnd(_strWhereSQL, String.Format(" Knt_Email LIKE '{0}' ", getSqlString(email)));
            }

            _strSQL.Append("SELECT	Knt_KntId as [CustomerId], Knt_Ceny as [PriceTypeId], Knt_Kod as [CustomerCode], Knt_PodatekVat as [Vat], Knt_LimitKredytu as [CreditLimitValue], Knt_Grupa as [CustomerGroup], ");
            _strSQL.Append("Knt_TS_Mod as [LastUpdate], Knt_Nazwa1 as [CustomerName1], Knt_Nazwa2 as [CustomerName2], Knt_Nazwa3 as [CustomerName3], ");
            _strSQL.Append("isnull(Knt_Nip,'') as [CustomerNIP], isnull(Knt_NipKraj,'') as [CustomerNIPPrefix], Knt_BlokadaDok as [TransactionLocked], Knt_Kraj as [Country], Knt_Miasto as [City], Knt_KodPocztowy as [ZipCode], ");
            // Street is built as street, a space and house number, plus "/" and the flat number
            // when that number is non-blank. For example, "Long", "5" and "3" give "Long 5/3". A
            // NULL street or house number makes the whole result NULL under SQL Server's default
            // null concatenation.
            _strSQL.Append("Knt_Ulica + ' ' + Knt_NrDomu + (case WHEN len(RTRIM(ltrim(Knt_NrLokalu))) > 0 THEN '/' + Knt_NrLokalu else '' END)as [Street], ");
            _strSQL.Append("Knt_Fax as [Fax], Knt_Telefon1 as [PhoneNumber1], Knt_Telefon2 as [PhoneNumber2], Knt_TelefonSms as [GSM], Knt_Email as [Email], Knt_Nieaktywny as [IsArchive], ");
            // Payment form ids 1 to 4 map to fixed Polish names, and any other id, including NULL,
            // becomes 'inne'.
            _strSQL.Append("(case Knt_FplID WHEN 1 THEN 'gotówka' WHEN 2 THEN 'czek' WHEN 3 THEN 'przelew' WHEN 4 THEN 'kredyt' else 'inne' END)as [PaymentFormName], Knt_TerminPlat as [PaymentDate]");
            _strSQL.AppendFormat("FROM CDN.Kontrahenci with (nolock) {0}", _strWhereSQL);

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                DataTable _retval = adt.getDataTable(_strSQL.ToString());
                return _retval;
            }
        }

        /// <summary>
        /// Calls Trim on prefix, so prefix must not be null; the XML builders pass ToString
        /// results, which are never null. The prefix is appended untrimmed when it is non-blank,
        /// while the number is always trimmed.
        /// </summary>
        public String getNipString(String nip, String prefix)
        {
            StringBuilder _strNIP = new StringBuilder();

            if (!String.IsNullOrWhiteSpace(prefix.Trim()))
            {
                _strNIP.Append(prefix);
                _strNIP.Append(" ");
            }
            _strNIP.Append(nip.Trim());

            return _strNIP.ToString();
        }

        /// <summary>
        /// The first call writes WHERE and every later call writes AND, so the order of calls does
        /// not change the meaning of the filter.
        /// </summary>
        private void addWhereAnd(StringBuilder where, String text)
        {
            if (where.Length == 0)
                where.Append(" WHERE ");
            else
                where.Append(" AND ");

            where.Append(text);
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, turning O'Neil
        /// into O''Neil. Null or blank input is returned as is.
        /// </summary>
        private String getSqlString(String text)
        {
            if (!String.IsNullOrWhiteSpace(text))
                return text.Replace("'", "''");
            else
                return text;
        }

        /// <summary>
        /// Keeps digits and %, skips '-' and ' ', and returns "" as soon as any other character
        /// appears. For example, "12-34 %5" gives "1234%5", while "12/34" gives "". Digits from
        /// other Unicode scripts are converted to ASCII through GetNumericValue, and null or blank
        /// input gives "".
        /// </summary>
        public String getOnlyNumbers(String text)
        {
            StringBuilder result = new StringBuilder();

            if (!String.IsNullOrWhiteSpace(text))
            {
                foreach (var c in text)
                {
                    // The % sign is passed through so that a wildcard in the caller's input
                    // survives into the LIKE pattern built from the result.
                    if (c == '%')
                        result.Append('%');
                    else if (char.IsNumber(c))
                    {
                        result.Append(Convert.ToInt32(Char.GetNumericValue(c)));
                    }
                    else
                    {
                        if (c == '-' || c == ' ')
                        {
                            continue;
                        }
                        return String.Empty;
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Metoda wyszukuje i zwraca dane załączonego pliku w przypadku znalezienia
        /// </summary>
        /// <param name="documentID">Identyfikator dokumentu, dla którego wyszukiwany jest załącznik</param>
        /// <returns>Data table</returns>
        public DataTable getAttachIDFromFPF(Int32? documentID)
        {
            // Joins document-file links to binary data on DnP_DnPID = DAB_TwAID and returns the
            // binary id and file name of each attachment of the document, one row per file.
            StringBuilder strSQLbilder = new StringBuilder();

            strSQLbilder.Append("Select DAB_DABID, DAB_NazwaPliku ");
            strSQLbilder.Append("from cdn.DokNagPliki with(nolock) join cdn.DaneBinarne with(nolock) ");
            strSQLbilder.Append("on DnP_DnPID=DAB_TwAID ");
            strSQLbilder.AppendFormat("where DnP_DoNID = {0}", documentID);

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                String strSQL = strSQLbilder.ToString();

                DataTable DT = adt.getDataTable(strSQL);

                return DT;
            }
        }

        /// <summary>
        /// Metoda wyszukuje faktury proforma w zależności od parametrów i zwraca tablicę
        /// </summary>
        /// <param name="from">Okres od</param>
        /// <param name="to">Okres do</param>
        /// <param name="status">Status dokumentu 0 - preliminarz, 1 - zatwierdzony, 2 - wszystkie</param>
        /// <param name="condition">Warunek wyszukiwanai FPF.  0 - równa, 1 - mniejsza, 2 - brak</param>
        /// <returns>Data table</returns>
        public DataTable GetProFormaInvoices(DateTime from, DateTime to, int status, int condition)
        {
            // FA sums the element quantities of documents related to each pro forma through the
            // relations table. FPF sums the pro forma's own element quantities in a correlated
            // subquery. Both joins are left joins, so a pro forma with no related documents still
            // appears, with FA null.
            StringBuilder strSQLbilder = new StringBuilder();

            strSQLbilder.Append("select TrN_TrNID, TrN_NumerPelny, TrN_Bufor, Trn_DataDok, Trn_RazemNetto, knt_nazwa1, Knt_Kod, sum(TrE_Ilosc) as FA, ");
            strSQLbilder.Append("(select fpf from (select TrE_TrNId, sum(TrE_Ilosc) as fpf from cdn.TraElem as b with(nolock) group by TrE_TrNId) as b where b.TrE_TrNId=TrN_TrNID) as FPF ");
            strSQLbilder.Append("from cdn.TraNag with(nolock) left join cdn.TraNagRelacje with(nolock) on TrN_TrNID=TrR_TrNId ");
            strSQLbilder.Append("left join cdn.TraElem with(nolock) on TrR_FaId=TrE_TrNId ");
            strSQLbilder.Append("join cdn.Kontrahenci with(nolock) on Knt_KntId=TrN_PodID ");
            strSQLbilder.Append("WHERE TrN_TypDokumentu = 320 ");

            // Status 2 selects both 0 and 1, and any other status is used as a single value, so
            // status 1 gives "in (1)".
            if (status == 2) { strSQLbilder.Append("and TrN_Bufor in (0,1) and "); } else { strSQLbilder.AppendFormat("and TrN_Bufor in ({0}) and ", status); }

            // Dates are formatted as yyyyMMdd, which SQL Server casts to date independent of
            // language settings. The time part is dropped and BETWEEN includes both end days.
            strSQLbilder.AppendFormat("trn_datadok between cast('{0}' as date) and cast('{1}' as date) ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd"));
            strSQLbilder.Append("group by TrN_TrNID, TrN_NumerPelny, TrN_Bufor, Trn_DataDok, Trn_RazemNetto, knt_nazwa1, Knt_Kod ");


            //condition 0 rowne 1 mniejsze 2 brak
            switch (condition)
            {
                // Condition 0 keeps pro formas whose related quantity equals their own total.
                // Condition 1 keeps those where it is smaller. Any value other than 0, 1 or 2 adds
                // no HAVING clause and returns all grouped rows.
                case 0:
                    strSQLbilder.Append("having sum(TrE_Ilosc) = (select fpf from (select TrE_TrNId, sum(TrE_Ilosc) as fpf from cdn.TraElem as b with(nolock) group by TrE_TrNId) as b where b.TrE_TrNId=TrN_TrNID)");
                    break;
                case 1:
                    strSQLbilder.Append("having sum(TrE_Ilosc) < (select fpf from (select TrE_TrNId, sum(TrE_Ilosc) as fpf from cdn.TraElem as b with(nolock) group by TrE_TrNId) as b where b.TrE_TrNId=TrN_TrNID)");
                    break;
                case 2:
                    // A null sum means the left joins found no related element rows for that pro
                    // forma.
                    strSQLbilder.Append("having sum(TrE_Ilosc) is null");
                    break;
            }


            // The query runs on Database, and the returned table holds the grouped columns plus FA
            // and FPF.
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                String strSQL = strSQLbilder.ToString();

                DataTable DT = adt.getDataTable(strSQL);

                return DT;
            }
        }
    }
}
