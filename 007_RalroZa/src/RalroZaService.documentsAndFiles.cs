/*
 * Reads sales-order, warehouse and trade documents, their attributes, stored binary files and
 * currency rates from the CDN schema over ODBC. Each method opens its own AdtOdbc2 connection from
 * the service's connection fields, runs one query and maps the result; apart from those fields,
 * Settings and logger, the methods share no state and can be called in any order. Errors are
 * handled differently per method: the two status lookups return 1, -1 or -2,
 * GetDocumentAttributeList returns null, GetSalesOrderDocument logs and rethrows, and GetDocument,
 * getFile and the rate lookups let exceptions escape. getFile inflates zlib-packed blobs and
 * checks each codec step through CheckForError, and the two stock-list methods only forward to
 * generateArticleQuantityListXMLIN.
 */
using MivoZa;
using Ionic.Zlib;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Text;
using RalroZa.Custom_Objects;
using Newtonsoft.Json;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Finds the MagNag header whose file-name attribute (the class named by
        /// Settings.attributeName_PlikXML) equals guid, optionally limited to one GID type. Returns
        /// 1 when a row is found, -1 when none matches and -2 when anything throws. On 1,
        /// documentId and documentNumber come from the first row. documentStatus receives MaN_Stan
        /// only when fillDocumentStatus is true and otherwise stays 0, so a caller that needs the
        /// status must pass true.
        /// </summary>
        public int getMagNagDocumentStatusByFileName(string guid, int? documentGidType, out int documentStatus, out int documentId, out string documentNumber, bool fillDocumentStatus = false)
        {
            documentId = 0;
            documentNumber = null;
            documentStatus = 0;

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                try
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    // If no attribute class has the given name, @AttributeClassId stays NULL and
                    // the equality join on Atr_AtkId matches nothing, so the result is -1 rather
                    // than an error. A NULL @DocumentGidType turns the last condition into a
                    // no-op. TOP 1 has no ORDER BY, so when several headers carry the same value,
                    // the returned row is whichever one the server yields first.
                    string query = @"
DECLARE @AttributeClassId INT
DECLARE @DocumentGidType INT = ?

SELECT 
	@AttributeClassId = AtK_ID
FROM
CDN.AtrybutyKlasy WITH(NOLOCK)
WHERE
AtK_Nazwa = ?


select 
	TOP 1
	MaN_GIDNumer,
	MaN_GIDTyp, (CDN.NumerDokumentu(MaN_GIDTyp,0,MaN_TrNTyp,MaN_TrNNumer,MaN_TrNRok,MaN_TrNSeria,MaN_TrNMiesiac)) AS
	NumerDokumentu,
	MaN_Stan
from
CDN.MagNag WITH(NOLOCK)
JOIN CDN.Atrybuty WITH(NOLOCK) ON Atr_ObiNumer = MaN_GIDNumer AND Atr_ObiTyp = MaN_GIDTyp AND Atr_ObiFirma = MaN_GIDFirma AND Atr_ObiLp = MaN_GIDLp AND Atr_AtkId = @AttributeClassId
WHERE
Atr_Wartosc = ?
AND
(@DocumentGidType IS NULL OR MaN_GIDTyp = @DocumentGidType)";
                    // The ? markers are positional under ODBC, so the parameter names are ignored
                    // and the adds must follow the query order: GID type, then attribute class
                    // name, then the file-name value.
                    List<OdbcParameter> list = new List<OdbcParameter>();

                    if(documentGidType.HasValue)
                    {
                        list.Add(new OdbcParameter("@DocumentGidType", documentGidType));
                    }
                    else
                        list.Add(new OdbcParameter("@DocumentGidType", DBNull.Value));

                    list.Add(new OdbcParameter("@AttributeClassName", Settings.attributeName_PlikXML));
                    list.Add(new OdbcParameter("@XmlFilename", guid));

                    DataTable docs = sql.getDataTable(query, list);

                    // A null table and an empty table are both reported as -1, so the caller
                    // cannot tell them apart.
                    if (docs != null && docs.Rows.Count > 0)
                    {
                        int status = 0;
                        // Field<Int16> and Field<Int32> require the exact column types. A mismatch
                        // throws InvalidCastException, which the catch below turns into -2.
                        status = docs.Rows[0].Field<Int16>("MaN_Stan");
                        documentId = docs.Rows[0].Field<Int32>("MaN_GIDNumer");
                        documentNumber = docs.Rows[0].Field<string>("NumerDokumentu");

                        if (fillDocumentStatus)
                            documentStatus = status;

                        return 1;
                    }
                    else
                        return -1;
                }
                catch (Exception ex)
                {
                    // The failure is written both to the logger and in red to the console. The
                    // console colour is not reset here, so later console output stays red.
                    logger.Error(ex);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(Environment.NewLine + "getMagNagDocumentStatusByFileName Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
                    return -2;
                }
                finally
                {
                    sql.disconnect();
                }
            }
        }

        /// <summary>
        /// Returns the code and value pairs of every attribute attached to one object. Attributes
        /// are matched only on object number and type, not on company or line number. Returns null
        /// when the query throws, and whatever getDataTable yields otherwise.
        /// </summary>
        public DataTable GetDocumentAttributeList(int documentId, ADocumentTypes documentType)
        {
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                try
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    string query = @"
SELECT 
	AtrybutyKlasy.AtK_Nazwa as 'Code',
	Atrybuty.Atr_Wartosc as 'Value'
FROM 
	CDN.Atrybuty with(nolock) JOIN CDN.AtrybutyKlasy with(nolock)
		ON Atrybuty.Atr_AtkId = AtrybutyKlasy.AtK_ID
WHERE
	Atrybuty.Atr_ObiNumer = ?
	AND Atrybuty.Atr_ObiTyp = ?
";
                    List<OdbcParameter> list = new List<OdbcParameter>();
                    list.Add(new OdbcParameter("@ObiNumer", documentId));
                    // ZS documents keep their attributes under the zamowienie type value, so the
                    // lookup uses that value instead of the ZS enum value. Every other type is
                    // cast directly to its integer.
                    if (documentType == ADocumentTypes.ZS)
                        list.Add(new OdbcParameter("@ObiTyp", (int)ADocumentTypes.zamowienie));
                    else
                        list.Add(new OdbcParameter("@ObiTyp", (int)documentType));

                    DataTable docs = sql.getDataTable(query, list);

                    return docs;
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(Environment.NewLine + "GetDocumentAttributeList Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
                    return null;
                }
                finally
                {
                    sql.disconnect();
                }
            }
        }

        /// <summary>
        /// Same lookup as getMagNagDocumentStatusByFileName, but against ZamNag headers, with the
        /// same 1, -1 and -2 return codes. The status is always filled on success, and on failure
        /// errorMessage carries the full exception text.
        /// </summary>
        public int getZamNagDocumentStatusByFileName(string guid, int? documentGidType, out int documentStatus, out int documentId, out string documentNumber, out string errorMessage)
        {
            errorMessage = string.Empty;
            documentId = 0;
            documentNumber = null;
            documentStatus = 0;

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                try
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    // The query returns a literal empty string as NumerDokumentu, so on success
                    // documentNumber is always "" and never a formatted number.
                    string query =
@"DECLARE @AttributeClassId INT
                                DECLARE @DocumentGidType INT = ?

                                SELECT 
	                                @AttributeClassId = AtK_ID
                                FROM
                                CDN.AtrybutyKlasy  WITH(NOLOCK)
                                WHERE
                                AtK_Nazwa = ?

                                select 
	                                TOP 1
	                                ZaN_GIDNumer,
	                                ZaN_GIDTyp, 
									'' AS NumerDokumentu,
	                                ZaN_Stan
                                from
                                CDN.ZamNag  WITH(NOLOCK)
                                JOIN CDN.Atrybuty WITH(NOLOCK) ON Atr_ObiNumer = ZaN_GIDNumer AND Atr_ObiTyp = ZaN_GIDTyp AND Atr_ObiFirma = ZaN_GIDFirma AND Atr_ObiLp = ZaN_GIDLp AND Atr_AtkId = @AttributeClassId
                                WHERE
                                Atr_Wartosc = ?
                                AND
                                (@DocumentGidType IS NULL OR ZaN_GIDTyp = @DocumentGidType)";

                    List<OdbcParameter> list = new List<OdbcParameter>();

                    if (documentGidType.HasValue)
                    {
                        list.Add(new OdbcParameter("@DocumentGidType", documentGidType));
                    }
                    else
                        list.Add(new OdbcParameter("@DocumentGidType", DBNull.Value));

                    list.Add(new OdbcParameter("@AttributeClassName", Settings.attributeName_PlikXML));
                    list.Add(new OdbcParameter("@XmlFilename", guid));

                    DataTable docs = sql.getDataTable(query, list);

                    if (docs != null && docs.Rows.Count > 0)
                    {
                        documentStatus = docs.Rows[0].Field<Int16>("ZaN_Stan");
                        documentId = docs.Rows[0].Field<Int32>("ZaN_GIDNumer");
                        documentNumber = docs.Rows[0].Field<string>("NumerDokumentu");
                        return 1;
                    }
                    else
                        return -1;
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(Environment.NewLine + "getZamNagDocumentStatusByFileName Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
                    // ex.ToString() includes the exception type, the message, inner exceptions and
                    // the stack trace, so callers get more detail here than the console line
                    // shows.
                    errorMessage = ex.ToString();
                    return -2;
                }
                finally
                {
                    sql.disconnect();
                }
            }
        }

        /// <summary>
        /// Builds and runs one query that returns a row for each item of each selected sales order.
        /// The header, buyer and recipient columns repeat on every item row. Unlike the status
        /// lookups, failures are logged and then rethrown.
        /// </summary>
        public DataTable GetSalesOrderDocument(DateTime? dateFrom, int? top, bool excludeAtomStore)
        {
            // The format slots are filled as follows: {0} is the exclude flag as 1 or 0, {1} is
            // "TOP n" or empty, {2} is the attribute class name placed inside quotes, {3} is the
            // optional date filter and {4} is the extra condition from Settings, appended as is.
            // Because {4} follows a complete condition, it must begin with its own connector such
            // as AND. TOP limits the inner subquery, so it caps the number of orders, not rows.
            // For example, top = 5 with three items per order gives up to 15 rows.
            string query = string.Format(@"
DECLARE @excludeAtom BIT = {0}

SELECT
	ZaN_GIDNumer AS DocumentId,
	ZaN_GIDTyp AS DocumentTypeId,
	CDN.NumerDokumentu(CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria,ZaN_ZamMiesiac) AS DocumentNumber,
    ZaN_DokumentObcy as ForeignNumber,
	CDN.TSToDate(ZaN_DataWystawienia, 0) AS DateIssue,
	ISNULL(ZnO_Opis, '') as Description,
	ZaN_SpDostawy as DeliveryType,
	ZaN_FormaNazwa as PaymentType,
	CAST(CASE WHEN ZaN_FlagaNB = 'N' THEN 1 ELSE 0 END AS BIT) as DocumentFromNet,
    ZaN_ZamSeria as DocumentSerial,

	mainCustomer.Knt_Akronim as CustomerCode,
	mainAddress.KnA_Nazwa1 as CustomerName1,
	mainAddress.KnA_Nazwa2 as CustomerName2,
	mainAddress.KnA_Nazwa3 as CustomerName3,
	mainAddress.KnA_Nip as CustomerNIP,
	mainAddress.KnA_NipPrefiks as CustomerNIPPrefix,
	mainAddress.KnA_Miasto as CustomerCity,
	mainAddress.KnA_KodP as CustomerZipCode,
	mainAddress.KnA_Ulica as CustomerStreet,
	mainAddress.KnA_Adres as CustomerAddress2,
	mainAddress.KnA_Fax as CustomerFax,
	mainAddress.KnA_Telefon1 as CustomerPhoneNumber1,
	mainAddress.KnA_Telefon2 as CustomerPhoneNumber2,
	mainAddress.KnA_Telex as CustomerGSM,
	mainAddress.KnA_EMail as CustomerEmail,
    CAST(CASE WHEN mainCustomer.Knt_Status = 1 THEN 1 ELSE 0 END AS bit) as CustomerBusinessEntity,
    mainAddress.KnA_Kraj as CustomerCountryISO,

	shipCustomer.Knt_Akronim as CustomerRecipientCode,
	shipAddress.KnA_Nazwa1 as CustomerRecipientName1,
	shipAddress.KnA_Nazwa2 as CustomerRecipientName2,
	shipAddress.KnA_Nazwa3 as CustomerRecipientName3,
	shipAddress.KnA_Nip as CustomerRecipientNIP,
	shipAddress.KnA_NipPrefiks as CustomerRecipientNIPPrefix,
	shipAddress.KnA_Miasto as CustomerRecipientCity,
	shipAddress.KnA_KodP as CustomerRecipientZipCode,
	shipAddress.KnA_Ulica as CustomerRecipientStreet,
	shipAddress.KnA_Adres as CustomerRecipientAddress2,
	shipAddress.KnA_Fax as CustomerRecipientFax,
	shipAddress.KnA_Telefon1 as CustomerRecipientPhoneNumber1,
	shipAddress.KnA_Telefon2 as CustomerRecipientPhoneNumber2,
	shipAddress.KnA_Telex as CustomerRecipientGSM,
	shipAddress.KnA_EMail as CustomerRecipientEmail,
    shipAddress.KnA_Kraj as CustomerRecipientCountryISO,

	Twr_Kod as ArticleCode,
	Twr_Ean as ArticleEan,
    Twr_GIDNumer as ArticleId,
	ZaE_TwrNazwa as ArticleName,
	ZaE_Ilosc as Quantity,
	ZaE_JmZ as Unit,
	ZaE_GrupaPod as VatGroup,
	ZaE_StawkaPod as VatValue,
	ZaE_FlagaVAT as VatType,
	ZaE_Waluta as CurrencyCode,
	ZaE_CenaUzgodniona as Price,
    ISNULL(ZeO_Opis, '') as ItemDescription

FROM
	CDN.ZamNag WITH(NOLOCK) JOIN CDN.KntAdresy as mainAddress WITH(NOLOCK)
		ON ZaN_KnANumer = mainAddress.KnA_GIDNumer AND ZaN_KnATyp = mainAddress.KnA_GIDTyp
	JOIN CDN.KntKarty as mainCustomer WITH(NOLOCK) 
		ON mainAddress.KnA_KntNumer = mainCustomer.Knt_GIDNumer AND mainAddress.KnA_KntTyp = mainCustomer.Knt_GIDTyp

	JOIN CDN.KntAdresy as shipAddress WITH(NOLOCK)
		ON ZaN_AdWNumer = shipAddress.KnA_GIDNumer AND ZaN_AdWTyp = shipAddress.KnA_GIDTyp
	JOIN CDN.KntKarty as shipCustomer WITH(NOLOCK) 
		ON shipAddress.KnA_KntNumer = shipCustomer.Knt_GIDNumer AND shipAddress.KnA_KntTyp = shipCustomer.Knt_GIDTyp

	LEFT JOIN CDN.ZaNOpisy WITH(NOLOCK)
		ON ZaN_GIDNumer = ZnO_ZamNumer AND ZaN_GIDTyp = ZnO_ZamTyp

	LEFT JOIN CDN.ZamElem WITH(NOLOCK)
		ON ZaN_GIDNumer = ZaE_GIDNumer AND ZaN_GIDTyp = ZaE_GIDTyp
	LEFT JOIN CDN.TwrKarty WITH(NOLOCK)
		ON ZaE_TwrNumer = Twr_GIDNumer AND ZaE_TwrTyp = Twr_GIDTyp
    LEFT JOIN CDN.ZaEOpisy WITH(NOLOCK)
		ON ZaE_GIDNumer = ZeO_ZamNumer AND ZaE_GIDTyp = ZeO_ZamTyp AND ZaE_GIDLp = ZeO_ZamLp
WHERE
	Zan_GidNumer IN 
	(
		SELECT {1}
			ZaN_GIDNumer
		FROM
			CDN.ZamNag WITH(NOLOCK) LEFT JOIN CDN.Atrybuty WITH(NOLOCK)
				ON ZaN_GIDNumer = Atr_ObiNumer AND ZaN_GIDTyp = Atr_ObiTyp AND Atr_AtkId = (SELECT AtK_ID FROM CDN.AtrybutyKlasy WITH(NOLOCK) WHERE AtK_Nazwa = '{2}')
		WHERE
			ZaN_GIDTyp = 960
			AND ZaN_ZamTyp = 1280
		    AND (@excludeAtom = 0 OR @excludeAtom = 1 AND Atr_Wartosc IS NULL)    
			{3}   
			{4}  
	)   
   
", excludeAtomStore ? "1" : "0",
top.HasValue ? "TOP " + top.Value.ToString() : "", 
Settings.attributeName_PlikXML, 
dateFrom.HasValue ? string.Format(@"AND ZaN_DataWystawienia >= DATEDIFF(DAY,CONVERT(datetime,'1800-12-28',120), CONVERT(datetime,'{0}',120))", dateFrom.Value.ToString("yyyy-MM-dd")) : "",
string.IsNullOrWhiteSpace(Settings.GetSalesOrderList2_ExtraWhereCondition) ? "" : Settings.GetSalesOrderList2_ExtraWhereCondition);

            // sql is declared outside try so that the finally block can disconnect it.
            AdtOdbc2 sql = null;

            try
            {
                sql = new AdtOdbc2();
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                // The connection is closed in finally after the table has been returned from
                // getDataTable.
                return sql.getDataTable(query);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "GetSalesOrderDocument Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
                // A bare throw rethrows the original exception with its stack trace intact after
                // it has been logged.
                throw;
            }
            finally
            {
                // If the AdtOdbc2 constructor throws, sql is still null here and this call throws a
                // NullReferenceException that replaces the original error. Any other failure is
                // logged and rethrown.
                sql.disconnect();
            }
        }

        /// <summary>
        /// Returns the header of one TraNag document together with its customer, looked up by GID
        /// number only. NetValue adds the two net parts, and GrossValue adds both VAT parts to that
        /// sum. DateCreated and DateIssue both come from TrN_Data2. Because of the inner join to
        /// KntKarty, a document without a matching customer card returns no rows.
        /// </summary>
        public DataTable GetDocument(int documentId)
        {
            string query = @"SELECT 
                            TrN_GIDNumer AS DocumentId,
                            TrN_GIDTyp AS DocumentTypeId,
                            CDN.NumerDokumentu(TraNag.TrN_GIDTyp,TraNag.TrN_SpiTyp,TraNag.TrN_TrNTyp,TraNag.TrN_TrNNumer,TraNag.TrN_TrNRok,TraNag.TrN_TrNSeria,TraNag.TrN_TrNMiesiac) AS DocumentNumber,
                            CDN.TSToDate(TrN_Data2, 0) AS DateCreated,
                            CDN.TSToDate(TrN_Data3, 0) AS DateOperation,
                            CDN.TSToDate(TrN_Data2, 0) AS DateIssue,
                            TrN_NettoP + TrN_NettoR AS NetValue,
                            TrN_NettoP + TrN_NettoR + TrN_VatP + TrN_VatR AS GrossValue,
                            Knt_GIDNumer AS CustomerId,
                            Knt_Akronim AS CustomerCode
                            FROM
                            CDN.TraNag WITH(NOLOCK)
                            JOIN CDN.KntKarty WITH(NOLOCK) ON TrN_KntNumer = Knt_GIDNumer AND TrN_KntTyp = Knt_GIDTyp
                            WHERE
                            TrN_GIDNumer = ?";

            List<OdbcParameter> list = new List<OdbcParameter>();
            list.Add(new OdbcParameter("@DocumentId", documentId));

            // There is no catch here: an exception propagates to the caller after the finally
            // block disconnects.
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                try
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    return sql.getDataTable(query, list);
                }
                finally
                {
                    sql.disconnect();
                }
            }
        }

        /// <summary>
        /// Loads one row from CDN.DaneBinarne and returns its bytes. Lookup is by dab_id when id is
        /// given, and by the name and extension in file otherwise. Returns null when no row
        /// matches, when DAB_Dane is NULL, or when inflating fails or does not finish. Returns the
        /// stored bytes unchanged when DAB_Rozmiar is null or not positive.
        /// </summary>
        public byte[] getFile(string file, int? id = null)
        {
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                // connect runs before the try, so if it throws, no disconnect call is made and
                // only the using block's Dispose runs.
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable dt = null;

                try
                {
                    if (id.HasValue)
                    {
                        // The id is an int, so it is written directly into the query text instead
                        // of being bound as a parameter.
                        dt = sql.getDataTable(new System.Text.StringBuilder().AppendFormat("select top 1 DAB_Dane, DAB_Rozmiar from [CDN].[DaneBinarne] with (nolock)  where dab_id =  {0} ", id.Value).ToString());
                    }
                    else
                    {
                        // The stored name and extension are matched separately. For "report.pdf"
                        // the lookup uses "report" and "pdf". For "archive.tar.gz" it uses
                        // "archive.tar" and "gz".
                        string fileTitle = Path.GetFileNameWithoutExtension(file); //nazwa pliku
                        string ext = Path.GetExtension(file); //rozszerzenie

                        List<OdbcParameter> list = new List<OdbcParameter>();
                        list.Add(new OdbcParameter("@FileName", fileTitle));

                        // GetExtension returns the leading dot, which Substring(1) removes. A name
                        // without an extension yields "", so the query that matches on the name
                        // alone runs instead.
                        if (ext.Length > 0)
                        {
                            list.Add(new OdbcParameter("@Extension", ext.Substring(1)));
                            dt = sql.getDataTable("select top 1 DAB_Dane, DAB_Rozmiar from [CDN].[DaneBinarne] with (nolock)  where dab_nazwa =  ? and dab_Rozszerzenie = ? ", list);
                        }
                        else
                        {
                            dt = sql.getDataTable("select top 1 DAB_Dane, DAB_Rozmiar from [CDN].[DaneBinarne]  with (nolock) where dab_nazwa =  ? ", list);
                        }
                    }
                }
                finally
                {
                    sql.disconnect();
                }


                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DAB_Dane"] == DBNull.Value)
                        return null;

                    //jeżeli zapakowane
                    int? size = (Int32?)dt.Rows[0]["DAB_Rozmiar"];
                    byte[] data = (byte[])dt.Rows[0]["DAB_Dane"];
                    // A positive DAB_Rozmiar marks the blob as packed and gives its unpacked
                    // length. The output buffer is sized to exactly that length, and the whole
                    // buffer is returned.
                    if (size != null && size > 0)
                    {

                        //wypakuj
                        ZlibCodec ourZlib = new ZlibCodec();
                        byte[] uncompressInput = new byte[size.Value];
                        ourZlib.InputBuffer = data;
                        ourZlib.NextIn = 0;
                        // AvailableBytesIn is set to data.Length, not to the stored size, so the
                        // codec reads exactly the packed bytes; the
                        // IndexOutOfRangeException handler below turns any read failure into a null
                        // result.
                        ourZlib.AvailableBytesIn = data.Length;

                        int rc = ourZlib.InitializeInflate();
                        CheckForError(ourZlib, rc, "inflateInit");
                        ourZlib.OutputBuffer = uncompressInput;
                        ourZlib.NextOut = 0;
                        ourZlib.AvailableBytesOut =  uncompressInput.Length;

                        // Inflate 
                        bool streamEnded = false;
                        int i = 0;
                        // At most 1002 Inflate calls run: one before the first check, plus one for
                        // each i from 0 to 1000. Any return code other than Z_STREAM_END,
                        // Z_NEED_DICT or Z_OK makes CheckForError throw, including a full output
                        // buffer before the stream ends.
                        do
                        {
                            try
                            {
                                rc = ourZlib.Inflate(FlushType.None);

                            }
                            catch (IndexOutOfRangeException)
                            {
                                return null;
                            }

                            // Z_STREAM_END is checked before CheckForError is called, because that
                            // helper would treat any code other than Z_OK as an error.
                            if (rc == ZlibConstants.Z_STREAM_END)
                            {
                                streamEnded = true;
                                break;
                            }
                            if (rc == ZlibConstants.Z_NEED_DICT)
                            {
                                throw new Exception("Zlib need dictionary");
                            }
                            else
                            {
                                CheckForError(ourZlib, rc, "inflate with dict");
                            }
                        }
                        while (i++ <= 1000);

                        // Reached only when all iterations ran without the stream ending. The
                        // partly filled buffer is discarded in that case.
                        if (!streamEnded)
                            return null;

                        rc = ourZlib.EndInflate();
                        CheckForError(ourZlib, rc, "EndInflate");

                        for (int j = 0; j < uncompressInput.Length; j++)
                        {
                            if (uncompressInput[j] == 0)
                            {
                                break;
                            }
                        }
                        // The buffer always has DAB_Rozmiar bytes. If the stream inflated to fewer
                        // bytes, the tail stays zero-filled.
                        return uncompressInput;
                    }

                    // A size that is null, zero or negative means the blob is stored unpacked.
                    return data;
                }


                return null;
            }
        }

        /// <summary>
        /// Throws for every code that is not Z_OK and passes Z_OK through silently. The codec's own
        /// message, when present, is put before the step label and the numeric code, for example
        /// "inflateInit error: -2".
        /// </summary>
        internal static void CheckForError(ZlibCodec z, int err, string msg)
        {
            if (err != ZlibConstants.Z_OK)
            {
                if (z.Message != null)
                    throw new Exception(z.Message + " " + msg + " error: " + err);
                else
                    throw new Exception(msg + " error: " + err);
            }
        }

        /// <summary>
        /// Returns the newest rate of the given type and currency dated before today, computed as
        /// WaE_KursL divided by WaE_KursM, or null when no row qualifies. The connection has no
        /// explicit disconnect here, only the using block's Dispose, and exceptions propagate.
        /// </summary>
        public decimal? getExchange(string currencySymbol, string exchangeType)
        {
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                List<OdbcParameter> list = new List<OdbcParameter>();
                list.Add(new OdbcParameter("@ExchangeType", exchangeType));
                list.Add(new OdbcParameter("@CurrencySymbol", currencySymbol));

                // WaE_KursTS is a count of seconds added to a fixed base date. DATEDIFF(day,
                // today, rateDate) < 0 keeps only rates dated on an earlier day, and descending
                // order puts the latest of those first. Both arguments are bound to LIKE, so % or
                // _ inside them acts as a wildcard.
                DataTable dt = sql.getDataTable
                    (
                        "select top 1 WaE_KursL / WaE_KursM 'Exchange', DATEADD(s,WaE_KursTS,CONVERT(DATETIME,'1990-01-01', 120)) as 'Date' from [CDN].[Nazwy] join [CDN].[WalElem] on [WaE_Lp] = Naz_GIDLp where Naz_GIDTyp = 96 and Naz_Nazwa like ? and WaE_Symbol like ? and  DATEDIFF(day, GETDATE(), DATEADD(s,WaE_KursTS,CONVERT(DATETIME,'1990-01-01',120)))<0  /*za dzien poprzedni*/ order by WaE_KursTS desc",
                        list
                    );


                if (dt != null && dt.Rows.Count > 0)
                {
                    // Column 0 is the computed rate. Convert.ToDecimal widens whatever numeric
                    // type the division produced.
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Same query as getExchange, which also reports the date of the rate it picked. date stays
        /// null when no row is found.
        /// </summary>
        public decimal? getExchange2(string currencySymbol, string exchangeType, out DateTime? date)
        {
            date = null;
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                List<OdbcParameter> list = new List<OdbcParameter>();
                list.Add(new OdbcParameter("@ExchangeType", exchangeType));
                list.Add(new OdbcParameter("@CurrencySymbol", currencySymbol));

                DataTable dt = sql.getDataTable
                    (
                        "select top 1 WaE_KursL / WaE_KursM 'Exchange', DATEADD(s,WaE_KursTS,CONVERT(DATETIME,'1990-01-01', 120)) as 'Date' from [CDN].[Nazwy] join [CDN].[WalElem] on [WaE_Lp] = Naz_GIDLp where Naz_GIDTyp = 96 and Naz_Nazwa like ? and WaE_Symbol like ? and  DATEDIFF(day, GETDATE(), DATEADD(s,WaE_KursTS,CONVERT(DATETIME,'1990-01-01',120)))<0  /*za dzien poprzedni*/ order by WaE_KursTS desc",
                        list
                    );


                if (dt != null && dt.Rows.Count > 0)
                {
                    // Column 1 is the rate date rebuilt from the seconds offset, and it is read
                    // before the rate is returned.
                    date = Convert.ToDateTime(dt.Rows[0][1]);
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Forwards every argument to generateArticleQuantityListXMLIN with false and a null
        /// article-id list, and discards the list that the call returns.
        /// </summary>
        public void generateArticleQuantityListXML(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false, string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false, bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = null)
        {
            generateArticleQuantityListXMLIN(saveTo, articleGroup, subArticleGroup, xmlMaxItemsCount, attributeName_TRUE, articleQuantityLp, attributeName_BlokadaTowaru, getArticleQuanityOnZSWithLock, excludeWarehouseCodeString, wyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal, customWhereCondition, includeReservations, articleCode, printDetails, saveHistory, addReplacementStockQuanity, addRecipeStockQuanity, mAG_GIDNumer, false, null);
        }

        /// <summary>
        /// Forwards to the same worker as generateArticleQuantityListXML. The only differences are
        /// that true is passed in place of false, articleIds is passed through, and the resulting
        /// stock list is returned to the caller.
        /// </summary>
        public List<ArticleStock> generateArticleQuantityListToTable(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false, string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false, bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = null, List<int> articleIds = null)
        {
            return generateArticleQuantityListXMLIN(saveTo, articleGroup, subArticleGroup, xmlMaxItemsCount, attributeName_TRUE, articleQuantityLp, attributeName_BlokadaTowaru, getArticleQuanityOnZSWithLock, excludeWarehouseCodeString, wyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal, customWhereCondition, includeReservations, articleCode, printDetails, saveHistory, addReplacementStockQuanity, addRecipeStockQuanity, mAG_GIDNumer, true, articleIds);
        }
    }
}
