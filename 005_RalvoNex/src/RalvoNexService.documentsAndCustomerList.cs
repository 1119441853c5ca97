/*
 * Reads and writes an SQL Server database over ODBC: it finds or creates a warehouse by symbol,
 * looks up workstation and operator ids, reads document headers, attributes, sales-order lines and
 * corrections, and exports customers to one or more XML files. Each method opens its own AdtOdbc2
 * connection from the service's server, user, password and trusted-connection settings. The
 * workstation and operator lookups use DatabaseConfiguration, and the other methods use Database.
 * Most queries are built by formatting values straight into SQL text, while AddWarehouse binds its
 * user values as ODBC parameters. generateCustomerListXML calls GetCustomers, converts chunks of
 * rows with DataTableToCustomerListXml and writes numbered files beside the given path.
 */
using MivoZa;
using System;
using System.Data.Odbc;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Logger;
using System.Xml.Linq;
using System.Linq;
using System.Linq.Expressions;

namespace RalvoNex
{
	public partial class RalvoNexService
	{
		public int? AddWarehouse(int operatorId, int stanowiskoId, int? typeId, string code, string name, string description)
		{

			StringBuilder queryExist = new StringBuilder();
			// AppendFormat fills {0} and {1} with operatorId and stanowiskoId, and they are used
			// for both the creator and the modifier columns. The ? markers are left for run-time
			// binding. The remaining columns get fixed values: active, not EU, empty country and
			// transaction code, and current timestamps.
			queryExist.AppendFormat(@"

DECLARE @OLD INT = (SELECT TOP 1 [Mag_MagId] FROM [CDN].[Magazyny] WITH(NOLOCK) WHERE [Mag_Symbol] = ?)

IF (@OLD IS NULL)
BEGIN
    INSERT INTO [CDN].[Magazyny]
               ([Mag_GIDNumer]
               ,[Mag_MagazynZwrotnyXL]
               ,[Mag_Typ]
               ,[Mag_Symbol]
               ,[Mag_Nazwa]
               ,[Mag_Opis]
               ,[Mag_Rejestr]
               ,[Mag_NieAktywny]
               ,[Mag_MagIdXL]
               ,[Mag_Unijny]
               ,[Mag_UEKraj]
               ,[Mag_KodTransakcji]
               ,[Mag_OpeZalId]
               ,[Mag_StaZalId]
               ,[Mag_TS_Zal]
               ,[Mag_OpeModId]
               ,[Mag_StaModId]
               ,[Mag_TS_Mod]
               ,[Mag_TwCNumer]
               ,[Mag_Konto])
         VALUES
               (null
               ,null
               ,?
               ,?
               ,?
               ,?
               ,? 
               ,0
               ,null
               ,0
               ,''
               ,''
               ,{0}
               ,{1}
               ,CURRENT_TIMESTAMP
               ,{0}
               ,{1}
               ,CURRENT_TIMESTAMP
               ,0
               ,null)  

    SELECT CAST( SCOPE_IDENTITY() AS INT )
END
ELSE
BEGIN
   SELECT @OLD
END
", operatorId, stanowiskoId);

			// This list must follow the order of the ? markers in the text. code is bound twice,
			// first for the @OLD lookup and then as Mag_Symbol. typeId defaults to 1. The register
			// keeps only the first five characters of code, so "MAGAZYN01" becomes "MAGAZ" and
			// shorter codes stay whole. A null code throws at code.Length before any connection is
			// opened.
			List<OdbcParameter> parameters = new List<OdbcParameter>
			{
				new OdbcParameter("@Mag_SymbolOLD", code),
				new OdbcParameter("@Mag_Typ", typeId.HasValue ? typeId.Value : 1),
				new OdbcParameter("@Mag_Symbol", code),
				new OdbcParameter("@Mag_Nazwa", name),
				new OdbcParameter("@Mag_Opis", description),
				new OdbcParameter("@Mag_Rejestr", code.Length > 5 ? code.Substring(0, 5) : code)
			};

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
				DataTable dt = adtodbc.getDataTable(queryExist.ToString(), parameters);
				if (dt != null && dt.Rows.Count > 0)
				{
					// Column 0 holds either the existing id or the new one, depending on which
					// branch of the batch ran.
					return dt.Rows[0].Field<int?>(0);
				}

				return null;
			}
		}

		/// <summary>
		/// Returns the id of the first workstation whose Sta_Nazwa matches, or null when none
		/// matches. Apostrophes are doubled so the name stays inside the string literal. A null
		/// machineName is formatted as an empty string and is compared with ''.
		/// </summary>
		public int? GetStanowiskoId(string machineName)
		{
			StringBuilder queryExist = new StringBuilder();
			queryExist.AppendFormat("SELECT TOP 1 [Sta_StaID] FROM [CDN].[StanowiskaKomp] WITH(NOLOCK) WHERE Sta_Nazwa = '{0}'", machineName?.Replace("'", "''"));

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				// Workstations are read from DatabaseConfiguration, not from the data database
				// that AddWarehouse writes to.
				adtodbc.connect(this.ServerName, this.UserID, this.Password, this.DatabaseConfiguration, this.TrustedConnection, "{SQL Server}");
				DataTable dt = adtodbc.getDataTable(queryExist.ToString());
				if (dt != null && dt.Rows.Count > 0)
				{
					return dt.Rows[0].Field<int?>("Sta_StaID");
				}

				return null;
			}
		}

		/// <summary>
		/// Finds an operator id by Ope_Kod in DatabaseConfiguration, following the same pattern as
		/// GetStanowiskoId. Unlike that method, it calls Replace without a null check, so a null
		/// code throws before the query runs.
		/// </summary>
		public int? GetOperatorIdByCode(string code)
		{
			StringBuilder query = new StringBuilder();
			query.AppendFormat("SELECT TOP 1 [Ope_OpeID] FROM CDN.Operatorzy WITH(NOLOCK) WHERE Ope_Kod = '{0}'", code.Replace("'", "''"));

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(this.ServerName, this.UserID, this.Password, this.DatabaseConfiguration, this.TrustedConnection, "{SQL Server}");
				DataTable dt = adtodbc.getDataTable(query.ToString());
				if (dt != null && dt.Rows.Count > 0)
				{
					return dt.Rows[0].Field<int?>("Ope_OpeID");
				}

				return null;
			}
		}

		/// <summary>
		/// Metoda pobierająca dane na temat dokumentu.
		/// </summary>
		public DataTable GetDocument(int documentId)
		{
			// The inner join to Kontrahenci on TrN_PodID means a document whose customer row is
			// missing returns an empty table, not a row with null customer columns.
			string queryString =
				string.Format(
					@"SELECT 
TN.TrN_TrnId as DocumentId,
TN.TrN_TypDokumentu as DocumentTypeId,
TN.TrN_NumerPelny as DocumentNumber,
TN.TrN_DataDok as DateCreated,
TN.TrN_DataOpe as DateOperation,
TN.TrN_DataWys as DateIssue,
TN.TrN_RazemNetto as NetValue,
TN.TrN_RazemBrutto as GrossValue,
TN.TrN_PodID as CustomerId,
KP.Knt_Kod as CustomerCode

FROM 
CDN.TraNag TN WITH(NOLOCK)
JOIN CDN.Kontrahenci KP ON KP.Knt_KntId = TN.TrN_PodID
WHERE TrN_TrNID = {0}", documentId);

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
				return adtodbc.getDataTable(queryString.ToString());
			}
		}

		/// <summary>
		/// Metoda pobierająca listę atrybutów dokumentu.
		/// </summary>
		public DataTable GetDocumentAttributeList(int documentId)
		{
			// Returns one row per attribute of the document. The table is empty when the document
			// has no attributes.
			string queryString =
				string.Format(
					@"
SELECT 
	DAt_Kod as Code,
	DAt_WartoscTxt as Value
FROM 
	CDN.DokAtrybuty WITH(NOLOCK)
WHERE
	DAt_TrNId = {0}
", documentId);

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
				return adtodbc.getDataTable(queryString.ToString());
			}
		}

		public DataTable GetProFormaInvoicesAtr(int TrnID)
		{
			StringBuilder queryString = new StringBuilder();

			// When the attribute definition's format is 4, the stored text is cast to int, passed
			// through CDN.FromClarionDate and rendered with convert style 120 (yyyy-mm-dd
			// hh:mi:ss). Any other format is returned as the raw text under the same column name.
			queryString.Append("select DAt_Kod, (case Dea_format WHEN 4 THEN convert(varchar, (SELECT [CDN].[FromClarionDate] (cast(DAt_WartoscTxt as int))), 120) else DAt_WartoscTxt END) as DAt_WartoscTxt ");
			// The inner join to DefAtrybuty drops any attribute row that has no matching
			// definition.
			queryString.Append("from cdn.DokAtrybuty with (nolock) join cdn.DefAtrybuty with (nolock) on DAt_DeAId=DeA_DeAId ");
			queryString.AppendFormat("where DAt_TrNId = {0}", TrnID);

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
				return adtodbc.getDataTable(queryString.ToString());
			}

		}

		/// <summary>
		/// Returns true when a TraNag row with this id exists and, if documentType is given, has
		/// that type as well. With (100, 302) the condition becomes "TrN_TrNID = 100  AND
		/// TrN_TypDokumentu = 302". With a null type only the id is checked.
		/// </summary>
		public bool TraNagDocumentExists(int documentId, int? documentType)
		{
			string query = string.Format(@"select TrN_TrNID
                            from CDN.Tranag
                            where
                            TrN_TrNID = {0} {1}", documentId, documentType == null ? "" : string.Format(" AND TrN_TypDokumentu = {0} ", documentType.Value));

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
				DataTable result = adtodbc.getDataTable(query);
				if (result == null || result.Rows.Count == 0) { return false; }
				return true;
			}
		}

		/// <summary>
		/// Exports the customers returned by GetCustomers to XML. With xmlMaxItemsCount &gt; 0 the
		/// rows are split into files of at most that size, so 250 customers with a limit of 100
		/// give files _1 and _2 with 100 rows each and _3 with 50. With 0 or a negative limit all
		/// rows go to _1. Exceptions are logged, written to an error file and printed, and they are
		/// not rethrown to the caller.
		/// </summary>
		public void generateCustomerListXML(string saveTo, DateTime? lastSyncDate = null, string customerGroup = null, bool subCustomerGroup = true, int xmlMaxItemsCount = 0)
		{
			string eventID = null;

			// saveTo only provides the folder, base name and extension. For "out\customers.xml"
			// the files become out\customers_1.xml, out\customers_2.xml and so on.
			string directory = Path.GetDirectoryName(saveTo);
			string fileName = Path.GetFileName(saveTo);
			string extension = Path.GetExtension(fileName);
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
			int fileCounter = 0;

			try
			{
				var startDateTime = DateTime.Now;

				Console.WriteLine(DateTime.Now.ToString() + " Pobieranie klientów...");

				DataTable customerList = GetCustomers(customerGroup, lastSyncDate, null);

				if (customerList != null && customerList.Rows.Count > 0)
				{
					DataTable buferDataTable = new DataTable();
					// Clone copies only the columns, so the buffer starts empty with the same
					// schema that the XML conversion expects.
					buferDataTable = customerList.Clone();
					var itemsList = new XDocument();

					int itemsCountInFile = 0;

					for (int i = 0; i < customerList.Rows.Count; i++)
					{
						buferDataTable.Rows.Add(customerList.Rows[i].ItemArray);
						itemsCountInFile++;

						// A chunk is flushed when it is full or when the last row is reached, so
						// the final partial chunk is written too. Without a limit this block never
						// runs and the buffer collects every row.
						if (xmlMaxItemsCount > 0 && (itemsCountInFile >= xmlMaxItemsCount || i + 1 == customerList.Rows.Count))
						{
							fileCounter++;
							itemsList = DataTableToCustomerListXml(buferDataTable);
							// Clearing must come after the conversion, because the XDocument is
							// built from the rows that are in the buffer at that moment.
							buferDataTable.Rows.Clear();


							// UTF8Encoding(false) writes no byte-order mark, and append=false
							// overwrites any file left by an earlier run with the same number.
							var streamWriter = new StreamWriter($@"{directory}\{fileNameWithoutExtension}_{fileCounter}{extension}", false, new System.Text.UTF8Encoding(false));
							itemsList.Save(streamWriter);
							streamWriter.Close();

							itemsCountInFile = 0;
						}
					}

					// Single-file mode writes the whole buffer once, after the loop has copied
					// every row into it.
					if (xmlMaxItemsCount <= 0)
					{
						fileCounter++;
						itemsList = DataTableToCustomerListXml(buferDataTable);
						var streamWriter = new StreamWriter($@"{directory}\{fileNameWithoutExtension}_{fileCounter}{extension}", false, new System.Text.UTF8Encoding(false));
						itemsList.Save(streamWriter);
						streamWriter.Close();
					}


					Console.WriteLine();
				}
				else
					Console.Out.WriteLine("brak artykułów");


				// The elapsed time is reported in minutes with up to two decimals, so 90 seconds
				// prints as 1.5.
				logger.Info($"Zapisano poprawnie {customerList.Rows.Count} kontrahentów (czas pracy:{(DateTime.Now - startDateTime).TotalMinutes.ToString("0.##")}min)");
			}
			catch (Exception e)
			{
				logger.Error(e);

				// The error file takes the chunk counter at the moment of failure, passed through
				// GetOneWhenZero, so it sits next to the data file being written.
				string path = directory + @"\" + fileNameWithoutExtension + "_" + GetOneWhenZero(fileCounter) + extension;

				SaveExceptionToFile(e, path);

				logger.Info("wyjątek podczas przetwarzania " + eventID);

				Console.ForegroundColor = ConsoleColor.Red;
				Console.WriteLine(Environment.NewLine + "Błąd: " + e.Message + Environment.NewLine + e.StackTrace);
			}

		}

		/// <summary>
		/// Metooda pobierająca listę kontrahentów
		/// </summary>
		public DataTable GetCustomers(string group, DateTime? update, bool? isArchive)
		{
			StringBuilder queryTemplate = new StringBuilder();

			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

				// The WHERE clause is built only when at least one filter is set, and a blank or
				// whitespace-only group counts as not set. For example, group "A" with isArchive
				// true gives "WHERE Knt_Grupa = 'A' AND Knt_Nieaktywny = 1".
				if (!string.IsNullOrWhiteSpace(group) || update != null || isArchive != null)
				{
					queryTemplate.Append("WHERE ");

					if (!string.IsNullOrWhiteSpace(group))
					{
						string groupQuery = string.Format("SELECT COUNT(*) FROM CDN.Grupy WITH(NOLOCK) WHERE Gru_Typ = 31 AND Gru_Nazwa = '{0}'", group.Trim().Replace("'", "''"));
						DataTable dt = adtodbc.getDataTable(groupQuery);
						// The existence check uses the trimmed name with apostrophes doubled,
						// which is the same value the filter below compares against.
						if ((int)dt.Rows[0][0] == 0) throw new Exception(String.Format("Brak grupy w systemie o nazwie '{0}'", group.Trim()));
						queryTemplate.AppendFormat("Knt_Grupa = '{0}' ", group.Trim().Replace("'", "''"));
					}

					if (update != null)
					{
						// Whether to add AND is decided by searching the text built so far for the
						// earlier column names, not by re-checking the parameters.
						if (queryTemplate != null && queryTemplate.ToString().Contains("Knt_Grupa")) queryTemplate.Append("AND");

						// Only the date part of update is used, so customers modified at any time
						// on that day or later are included.
						queryTemplate.AppendFormat(" Knt_TS_Mod >= '{0}' ", update.Value.ToString("yyyy-MM-dd"));
					}

					if (isArchive != null)
					{
						if (queryTemplate != null && (queryTemplate.ToString().Contains("Knt_Grupa") || queryTemplate.ToString().Contains("Knt_TS_Mod"))) queryTemplate.Append("AND");

						queryTemplate.AppendFormat(" Knt_Nieaktywny = {0}", (isArchive.Value ? 1 : 0));
					}
				}


				StringBuilder query = new StringBuilder();

				// The nested REPLACE calls strip the four listed characters from the code and the
				// three name columns. An empty credit-limit currency is reported as PLN. Street
				// joins street and house number, and adds "/" and the flat number only when the
				// flat is not blank, as in "Lipowa 5/3". The group join compares Gru_Nazwa LIKE
				// Knt_Grupa, and IdGrupy falls back to 0 when no group matches.
				query.AppendFormat(@"SELECT
            	Knt_KntId AS [CustomerId],
            	Knt_Ceny AS [PriceTypeId],
            	DfC_Nazwa AS [PriceTypeName], 
                DfC_Waluta AS [PriceTypeCurrencyCodeISO],
            	REPLACE(REPLACE(REPLACE(REPLACE(Knt_Kod, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [CustomerCode],
            	Knt_PodatekVat AS [Vat],
            	Knt_LimitKredytu AS [CreditLimitValue],
            	Knt_LimitPrzeterKredytWartosc AS [CreditLimitValueAfterPaymentTerm],
            	(case when Knt_LimitKredytuWal = '' THEN 'PLN' else Knt_LimitKredytuWal END) AS [CreditLimitCurrency],
            	Knt_TS_Mod AS [LAStUpdate],
            	REPLACE(REPLACE(REPLACE(REPLACE(Knt_Nazwa1, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [CustomerName1],
            	REPLACE(REPLACE(REPLACE(REPLACE(Knt_Nazwa2, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [CustomerName2],
            	REPLACE(REPLACE(REPLACE(REPLACE(Knt_Nazwa3, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [CustomerName3],
            	isnull(Knt_Nip,'') AS [CustomerNIP],
            	isnull(Knt_NipKraj,'') AS [CustomerNIPPrefix],
            	Knt_EAN AS [LoyaltyCardNumber],
            	Knt_BlokadaDok AS [TransactionLocked],
            	Knt_Kraj AS [Country], 
            	Knt_KrajISO AS [CountryISO],
            	Knt_MiASto AS [City], 
            	Knt_KodPocztowy AS [ZipCode],
            	Knt_Ulica + ' ' + Knt_NrDomu + (case when len(RTRIM(ltrim(Knt_NrLokalu))) > 0 THEN '/' + Knt_NrLokalu else '' END) AS [Street],
            	Knt_Fax AS [Fax], 
            	Knt_Telefon1 AS [PhoneNumber1], 
            	Knt_Telefon2 AS [PhoneNumber2], 
            	Knt_TelefonSms AS [GSM], 
            	Knt_Email AS [Email], 
            	Knt_Nieaktywny AS [IsArchive],
            	isnull(FPl_Nazwa, '') AS [PaymentFormName], 
            	Knt_Termin AS [PaymentDate],
            	isnull(FPl_FPlId, 0) AS [PaymentFormId], 
                Knt_OpiekunId AS [IdOpiekuna],
                Knt_OpiekunTyp AS [TypOpiekuna],
				ISNULL(grupy.Gru_GruID, 0) AS [IdGrupy]
            FROM 
                CDN.Kontrahenci WITH(NOLOCK)
                LEFT JOIN CDN.FormyPlatnosci WITH(NOLOCK) ON Knt_FplID = FPl_FPlId
                LEFT JOIN CDN.DefCeny WITH(NOLOCK) ON DfC_DfCId = Knt_Ceny
				LEFT JOIN CDN.Grupy grupy WITH(NOLOCK) ON grupy.Gru_Nazwa like Knt_Grupa {0}",
	queryTemplate != null ? queryTemplate.ToString() : "");

				return adtodbc.getDataTable(query.ToString());
			}
		}
		
		/// <summary>
		/// Returns pairs of an article code and a substitute code, with an empty kod_r when the
		/// article has none. Because T.Twr_NieAktywny = 0 sits in the left join's ON clause,
		/// inactive articles are still listed, but with an empty substitute.
		/// </summary>
		public DataTable GetArticleRelationship(string articleCodeListIn, string articleGroup = null, bool subArticleGroup = true)
		{
			using (AdtOdbc2 adtodbc = new AdtOdbc2())
			{
				adtodbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

				StringBuilder query = new StringBuilder();

				query.Append(@"select T.Twr_Kod as kod , isnull(Z.Twr_Kod,'') as kod_r
from cdn.Towary as T with (nolock) left join cdn.Zamienniki with(nolock)
	on T.Twr_TwrId = ZAM_TwrId and T.Twr_NieAktywny = 0
left join cdn.Towary as Z with (nolock) 
	on ZAM_ZamTwrId = Z.Twr_TwrId ");

				// With subArticleGroup false, only articles whose group path exactly equals
				// articleGroup are kept. Otherwise any path starting with it matches, which
				// includes subgroups.
				if (articleGroup != null && articleGroup.Length > 0)
				{
					query.Append(@"where T.Twr_TwrId in (select TwG_GIDNumer from cdn.TwrGrupy with(nolock) 
where TwG_GIDTyp = 16 and TwG_GrONumer ");

					if (!subArticleGroup)
						query.AppendFormat("= (select GIDNumer from cdn.TwrGrupyView where Sciezka = '{0}')) ", articleGroup.Replace("'", "''"));
					else
						query.AppendFormat("in (select GIDNumer from cdn.TwrGrupyView where Sciezka like '{0}%')) ", articleGroup.Replace("'", "''"));
				}


				// articleCodeListIn is inserted verbatim inside IN (...), so it must already be a
				// quoted, comma-separated list such as 'A1','B2'.
				if (articleCodeListIn != null && articleCodeListIn.Length > 0)
				{
					// The group filter text contains a lowercase "where", so when it is present
					// the codes are joined with "and".
					if (query.ToString().Contains("where")) query.Append("and ");
					else query.Append(" where ");

					query.AppendFormat("T.twr_kod in ({0}) ", articleCodeListIn);
				}

				if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - GetArticleRelationship: " + query.ToString());

				return adtodbc.getDataTable(query.ToString());
			}
		}

        /// <summary>
        /// Returns one row per document line of type 308 documents. The header and customer columns
        /// repeat on every line of the same document. The subquery selects document ids first, so
        /// top limits the number of documents, not the number of lines.
        /// </summary>
        public DataTable GetSalesOrderDocument(DateTime? dateFrom, int? top,
			bool excludeAtomStore)
			{

				// When @excludeAtom is 1, only documents without the XML-file attribute are kept.
				// That attribute name and the delivery attribute name come from Settings, with the
				// defaults given below. ExtraWhereCondition is pasted into the subquery verbatim,
				// so it must start with its own AND. Recipient phone and email prefer the values
				// on the document and fall back to the recipient's customer card. VatType maps
				// TrE_Flaga 2→1, 1→0, 3→3 and any other value to 2.
				string query = string.Format(@"

DECLARE @excludeAtom BIT = {0}

SELECT 
	TrN_TrNID AS DocumentId,
	TrN_TypDokumentu AS DocumentTypeId,
	TrN_NumerPelny AS DocumentNumber,
    TrN_NumerObcy AS ForeignNumber,
	TrN_DataDok AS DateIssue,
	TrN_Opis as Description,
	ISNULL(delivery.DAt_WartoscTxt, '') as DeliveryType,
	FPl_Nazwa as PaymentType,
	CAST(CASE WHEN TrN_TypNB = 1 THEN 1 ELSE 0 END AS BIT) as DocumentFromNet,
	'' as DocumentSerial,

	mainCustomer.Knt_Kod as CustomerCode,
	TrN_PodNazwa1 as CustomerName1,
	TrN_PodNazwa2 as CustomerName2,
	TrN_PodNazwa3 as CustomerName3,
	TrN_PodNipE as CustomerNIP,
	TrN_PodNipKraj as CustomerNIPPrefix,
	TrN_PodMiasto as CustomerCity,
	TrN_PodKodPocztowy as CustomerZipCode,
	RTRIM(TrN_PodUlica + ' ' + Trn_PodNrDomu + (CASE WHEN LEN(TrN_PodNrLokalu) > 0 THEN '/' + TrN_PodNrLokalu ELSE '' END)) as CustomerStreet,
	'' as CustomerAddress2,
	mainCustomer.Knt_Fax as CustomerFax,
	mainCustomer.Knt_Telefon1 as CustomerPhoneNumber1,
	mainCustomer.Knt_Telefon2 as CustomerPhoneNumber2,
	mainCustomer.Knt_TelefonSms as CustomerGSM,
	mainCustomer.Knt_Email as CustomerEmail,
	CAST(CASE WHEN TrN_Finalny = 0 THEN 1 ELSE 0 END AS bit) as CustomerBusinessEntity,
	TrN_PodKraj as CustomerCountry,

	shipCustomer.Knt_Kod as CustomerRecipientCode,
	TrN_OdbNazwa1 as CustomerRecipientName1,
	TrN_OdbNazwa2 as CustomerRecipientName2,
	TrN_OdbNazwa3 as CustomerRecipientName3,
	TrN_OdbNipE as CustomerRecipientNIP,
	TrN_OdbNipKraj as CustomerRecipientNIPPrefix,
	TrN_OdbMiasto as CustomerRecipientCity,
	TrN_OdbKodPocztowy as CustomerRecipientZipCode,
	RTRIM(TrN_OdbUlica + ' ' + TrN_OdbNrDomu + (CASE WHEN LEN(TrN_OdbNrLokalu) > 0 THEN '/' + TrN_OdbNrLokalu ELSE '' END)) as CustomerRecipientStreet,
	'' as CustomerRecipientAddress2,
	shipCustomer.Knt_Fax as CustomerRecipientFax,
	(CASE WHEN LEN(TrN_OdbTelefon) > 0 THEN TrN_OdbTelefon ELSE shipCustomer.Knt_Telefon1 END) as CustomerRecipientPhoneNumber1,
	shipCustomer.Knt_Telefon2 as CustomerRecipientPhoneNumber2,
	shipCustomer.Knt_TelefonSms as CustomerRecipientGSM,
	(CASE WHEN LEN(TrN_OdbEmail) > 0 THEN TrN_OdbEmail ELSE shipCustomer.Knt_Email END)  as CustomerRecipientEmail,
	TrN_OdbKraj as CustomerRecipientCountry,

	Twr_Kod as ArticleCode,
	Twr_Ean as ArticleEan,
	Twr_TwrId as ArticleId,
	TrE_TwrNazwa as ArticleName,
	TrE_IloscJM as Quantity,
	TrE_Jm as Unit,
	'' as VatGroup,
	TrE_Stawka as VatValue,
	CAST(CASE TrE_Flaga 
		WHEN 2 THEN 1
		WHEN 1 THEN 0
		WHEN 3 THEN 3
		ELSE 2	 
	END as tinyint) as VatType,
	TrE_Waluta as CurrencyCode,
	TrE_CenaW as Price,
	ISNULL(TrE_TwrOpis, '') as ItemDescription

FROM
	CDN.TraNag  JOIN CDN.FormyPlatnosci WITH(NOLOCK)
		ON TrN_FPlId = FPl_FPlId
	JOIN CDN.TraElem 
		ON TrN_TrNID = TrE_TrNId
	JOIN CDN.Towary WITH(NOLOCK)
		ON TrE_TwrId = Twr_TwrId
	LEFT JOIN CDN.DokAtrybuty as delivery
		ON TrN_TrNID = delivery.DAt_TrNId AND delivery.DAt_Kod = '{2}'
	LEFT JOIN CDN.Kontrahenci as mainCustomer WITH(NOLOCK)
		ON TrN_PodID = mainCustomer.Knt_KntId
	LEFT JOIN CDN.Kontrahenci as shipCustomer WITH(NOLOCK)
		ON TrN_OdbID = shipCustomer.Knt_KntId

WHERE
	Trn_TrnId IN 
	(
		SELECT {1}
			Trn_TrnId
		FROM
			CDN.TraNag WITH(NOLOCK) LEFT JOIN CDN.DokAtrybuty as xml
				ON TrN_TrNID = xml.DAt_TrNId AND xml.DAt_Kod = '{3}'
			WHERE
				TrN_TypDokumentu = 308
				AND (@excludeAtom = 0 OR @excludeAtom = 1 AND xml.DAt_WartoscTxt IS NULL) 
				{4}   
				{5}  
	) 
   
",
						 excludeAtomStore ? "1" : "0",
						 (top != null ? "TOP " + top.Value.ToString() : ""),
						 string.IsNullOrWhiteSpace(Settings.DeliveryAttributeCode) ? "DOSTAWA" : Settings.DeliveryAttributeCode,
						 string.IsNullOrWhiteSpace(Settings.attributeName_PlikXML) ? "PLIK XML" : Settings.attributeName_PlikXML,
						 dateFrom.HasValue ? string.Format("AND TrN_DataDok >= CAST('{0}' AS DATETIME)", dateFrom.Value.ToString("yyyy-MM-dd")) : "",
						 string.IsNullOrWhiteSpace(Settings.GetSalesOrderList2_ExtraWhereCondition) ? "" : Settings.GetSalesOrderList2_ExtraWhereCondition);

				// Errors are logged, printed in red and rethrown, and disconnect runs in finally
				// whether the query succeeded or failed.
				AdtOdbc2 adtodbc = null;

				try
				{
					adtodbc = new AdtOdbc2();
					adtodbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
					return adtodbc.getDataTable(query);
				}
				catch (Exception e)
				{
					logger.Error(e);

					Console.ForegroundColor = ConsoleColor.Red;
					Console.WriteLine(Environment.NewLine + "GetSalesOrderDocument Błąd: " + e.Message + Environment.NewLine + e.StackTrace);
					throw;
				}
				finally
				{
					adtodbc.disconnect();
				}
			}

        /// <summary>
        /// Pobiera dokumenty korekcyjne (302 = Faktura korygująca, 305 = Korekta do paragonu)
        /// wraz z FGUID dokumentu źródłowego oraz znacznikiem modyfikacji (LastModification).
        /// </summary>
        /// <param name="dateFrom">Filtr: data modyfikacji późniejsza niż podana; pomijany, gdy brak wartości.</param>
        /// <param name="top">Limit (domyślnie 25).</param>
        public DataTable GetCorrections(DateTime? dateFrom, int? top)
        {
            // dla prostoty SQL sprawdzamy wpierw czy dateFrom.HasValue i dopiero wstawiamy warunek porównujący.
            string dateParam = dateFrom.HasValue ? "'" + dateFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' " : string.Empty;
            // używamy TrN_TS_Mod jako main ordering point i filtr
            string dateFilter = dateFrom.HasValue ? "AND TNKorekty.TrN_TS_Mod > " + dateParam : string.Empty;

            // The inner join on TrN_ZwrId keeps only corrections whose source document exists. The
            // FGUID is read from the source document, taking the attribute with the highest
            // DAt_DeAId when there are several, and it is null when there is none. Only documents
            // with TrN_Bufor = 0 are returned, sorted by modification time. Because the date
            // filter is a strict >, passing the last returned LastModification fetches the rows
            // that come after it.
            string query = string.Format(@"SELECT
                TNKorekty.TrN_TrNID AS DocumentId,
				TNKorekty.[TrN_Rodzaj] AS CorrectionType,
                da.DAt_WartoscTxt   AS FGUID, 	
	            TNKorekty.TrN_TS_Mod AS LastModification
            FROM CDN.TraNag AS TNKorekty  WITH(NOLOCK)
            JOIN CDN.TraNag AS TNFaktury  WITH(NOLOCK)
              ON TNFaktury.TrN_TrNID = TNKorekty.TrN_ZwrId
            OUTER APPLY (
                SELECT TOP (1) DAt_WartoscTxt
                FROM CDN.DokAtrybuty  WITH(NOLOCK)
                WHERE DAt_TrNId = TNFaktury.TrN_TrNID
                  AND DAt_Kod = 'FGUID'
                ORDER BY DAt_DeAId DESC
            ) AS da
            WHERE TNKorekty.TrN_TypDokumentu in (302, 305)
              AND TNKorekty.TrN_Bufor = 0
              {0}
            ORDER BY TNKorekty.TrN_TS_Mod
            OFFSET 0 ROWS FETCH NEXT {1}  ROWS ONLY;
            ",
				dateFilter,
				top.GetValueOrDefault(25)
			);

			// This uses the same log, print, rethrow and disconnect pattern as
			// GetSalesOrderDocument, including its message text.
			AdtOdbc2 adtodbc = null;
			try
			{
				adtodbc = new AdtOdbc2();
				adtodbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
				return adtodbc.getDataTable(query);
			}
			catch (Exception e)
			{
				logger.Error(e);
				Console.ForegroundColor = ConsoleColor.Red;
				Console.WriteLine(Environment.NewLine + "GetSalesOrderDocument Błąd: " + e.Message + Environment.NewLine + e.StackTrace);
				throw;
			}
			finally
			{
				adtodbc.disconnect();
			}
		}


    }
}
