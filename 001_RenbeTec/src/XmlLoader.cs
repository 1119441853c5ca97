using RalroZa;
using RenbeTec.Services;
using SolleVik;
using SolleVik.BinaryData;
using cdn_api;
using TalderixSettingsManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;


namespace RenbeTec
{
    /// <summary>
    /// All state lives in static fields, so every caller in the process shares one database
    /// wrapper, one session number and one open transaction token.
    /// </summary>
    public static class XmlLoader
    {
        /// <summary>
        /// Session number passed as the first argument to the cdn_api calls that take one
        /// (XLNowyKontrahent, XLNowyAdres, XLNowyDokumentZam, XLDodajAtrybut, XLTransakcja and
        /// others). Nothing in this class assigns it, so a caller must set it before any of those
        /// paths run. AddDocumentKB passes AxcService.SessionId to XLDodajZapis and XLRozliczaj
        /// instead.
        /// </summary>
        public static int sesjaId;
        /// <summary>
        /// Structure version copied into the Wersja field of every cdn_api info object built here.
        /// It matches the _20251 suffix of those structure types, so changing the number without
        /// changing the types would make the two disagree.
        /// </summary>
        public static int wersja = 20251;
        /// <summary>
        /// Shared SQL wrapper. getDataTable, execute and loadFile create it when it is still null.
        /// getCustomerGID and addOrUpdateKntCustomerContact call it directly without that check, so
        /// one of the creating methods must have run first.
        /// </summary>
        public static Database database = null;

        /// <summary>
        /// Three print categories that DeterminePrintTypeByGidType returns. PdfRequest uses the
        /// category only to pick the header-table column prefix (MaN_, TrN_ or ZaN_) of its SQL
        /// filter.
        /// </summary>
        private enum PrintType
        {
            StorageDocument = 1,
            TradeDocument = 2,
            OrderDocument = 3
        }

        /// <summary>
        /// Numbers written to the order header's ExpoNorm by loadFile, as chosen by
        /// getDocumentSerie. ZKratyKontrahenta equals -1, the same number loadFile writes when
        /// getDocumentSerie chose nothing.
        /// </summary>
        public enum ExpoNormTypes
        {
            ZKratyKontrahenta = -1,
            Krajowy = 0,
            pozaUE_VatE = 1,
            pozaUE_dowolnyVat = 2,
            UE_VatE = 6,
            UE_dowolnyVat = 7
        }

        /// <summary>
        /// Returns the count of whole days from the fixed base date in the code to the given date,
        /// the form that the date fields of the cdn_api structures receive here. Double quotes are
        /// stripped first, then the text is tried as yyyyMMdd. Any other text goes to
        /// Convert.ToDateTime with the current culture, which throws when it cannot parse. A date
        /// one day after the base yields 1, and one four days after yields 4.
        /// </summary>
        public static int convertToClarion(String data)
        {
            DateTime date;
            DateTime dateClarion;

            // The separator only matters for format strings that contain '/', and yyyyMMdd
            // contains none, so the exact parse below reads eight plain digits.
            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
            dtfi.DateSeparator = "/";

            // AllowWhiteSpaces tolerates padding around the digits. Text with dashes or slashes
            // fails this exact parse and takes the culture-dependent fallback.
            if (!DateTime.TryParseExact(data.Replace("\"", ""), "yyyyMMdd", dtfi, DateTimeStyles.AllowWhiteSpaces, out date))
                date = Convert.ToDateTime(data);
            DateTime.TryParse("1800-12-28", out dateClarion);

            // Subtracting gives a TimeSpan whose Days part drops any time of day, because the base
            // has no time part and Days truncates. A value at 15:00 counts the same whole days as
            // one at midnight.
            return (date - dateClarion).Days;
        }

        /// <summary>
        /// Same day count for an already parsed DateTime. loadFile passes DateTime.Now for the
        /// issue date and for the default reservation, validity and completion dates, and the time
        /// of day vanishes through the Days truncation.
        /// </summary>
        public static int convertToClarion(DateTime data)
        {
            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
            dtfi.DateSeparator = "/";

            DateTime dateClarion;
            DateTime.TryParse("1800-12-28", out dateClarion);

            return (data - dateClarion).Days;
        }


        /// <summary>
        /// Reads the four GID parts of the first customer card whose akronim equals customerCode
        /// exactly. It throws when there is none, so on return every out value comes from a real
        /// row; getInt turns a missing column into 0. loadFile calls it for the payer after
        /// creating or updating that customer.
        /// </summary>
        public static void getCustomerGID(String customerCode, out int Knt_GIDTyp, out int Knt_GIDFirma, out int Knt_GIDNumer, out int Knt_GIDLp)
        {
            // The code is embedded in the SQL text after getSqlString doubles its apostrophes.
            // 'top 1' keeps a single row even if akronims repeat.
            String sqlString = "select top 1 k.Knt_GIDTyp, k.Knt_GIDFirma, k.Knt_GIDNumer, k.Knt_GIDLp FROM CDN.KntKarty k where k.Knt_Akronim = '" + getSqlString(customerCode) + "'";

            database.setSqlString(sqlString);

            SqlDataReader dataReader = database.get();
            DataTable dataTable = new DataTable();
            // The reader is loaded fully into a DataTable, so the row can be read by column name
            // once the reader is consumed.
            dataTable.Load(dataReader);

            if (dataTable.Rows.Count > 0)
            {
                DataRow dr = dataTable.Rows[0];

                Knt_GIDFirma = getInt(dr, "Knt_GIDFirma");
                Knt_GIDNumer = getInt(dr, "Knt_GIDNumer");
                Knt_GIDTyp = getInt(dr, "Knt_GIDTyp");
                Knt_GIDLp = getInt(dr, "Knt_GIDLp");
            }
            else
            {
                throw new Exception("Brak kontrahenta '" + customerCode + "'");
            }
        }

        /// <summary>
        /// Dodaj-generuj pełny adres z ulicy, numeru budynku i mieszkania.
        /// </summary>
        /// <param name="street">Ulica, przy czym nie ma znaczenia, czy jej nazwa
        /// ma końcówkę w rodzaju "ego", "iego", "owej", czy tez nie - ma to znaczenie przy generowaniu posta dla Polski.
        /// </param>
        /// <param name="floorNumber">Numer mieszkania.</param>
        /// <param name="houseNumber">Numer budynku.</param>
        /// <returns>Wygenerowany adres.</returns>
        public static string generateFullStreetString(string street, string floorNumber, string houseNumber)
        {
            // Joins street, house number and flat number into one line: street, a space, the house
            // number, then '/' and the flat number. Note the parameter order: street, then
            // floorNumber, then houseNumber. Traces: ("Main", "3", "5") gives "Main 5/3". ("Main",
            // "", "5") gives "Main 5 " with a trailing space from the branch below. ("", "2", "")
            // gives "2". Any null argument throws at its Length access, so callers pass empty
            // strings, as loadFile does through getString.
            string newStreetText = street;

            if (newStreetText.Length > 0)
            {
                // A separating space follows the street only when a house or flat number will come
                // after it.
                if ((floorNumber.Length > 0) || (houseNumber.Length > 0))
                {
                    newStreetText += " ";
                }
            }

            newStreetText += houseNumber;
            // Once any text precedes it, the flat number is joined with '/'. A street "Main" with
            // only flat "3" therefore becomes "Main /3", the space coming from the step above.
            if ((newStreetText.Length > 0) && (floorNumber.Length > 0))
            {
                newStreetText += ("/" + floorNumber);
            }
            else if ((newStreetText.Length > 0) && (floorNumber.Length == 0))
            {
                // Runs when there is text but no flat number, so it appends a space followed by
                // the empty flat string.
                newStreetText += (" " + floorNumber);
            }
            else
            {
                // Reached only when street and house number are both empty, so the result is just
                // the flat number, possibly empty.
                newStreetText += floorNumber;
            }
            return newStreetText;
        }


        /// <summary>
        /// Returns 0 when the column is absent or its text is not an integer. A database NULL
        /// prints as an empty string and also gives 0. addOrUpdateKntCustomerContact relies on this
        /// to tell an unmatched left join from a real contact row.
        /// </summary>
        private static int getInt(DataRow dr, string colName)
        {
            int i = 0;
            if (dr.Table.Columns.Contains(colName))
            {
                int.TryParse(dr[colName].ToString(), out i);
            }
            return i;
        }


        /// <summary>
        /// Zaktualizuj pole kontrahenta w ERP
        /// </summary>
        /// <param name="modyfikacja">Obiekt modyfikacji.</param>
        /// <param name="value">Wartość do zmiany.</param>
        /// <param name="colNameXL">Nazwa pola w ERP.</param>
        public static void updateKntValue(XLModyfikacjaKntSQLInfo_20251 modyfikacja, string value, string colNameXL)
        {
            // Null or whitespace values are skipped, so editing through this method never clears a
            // field. The same modyfikacja object is reused for every field, and only NazwaPola and
            // Wartosc change per call, so the GID set by the caller stays in place.
            if (String.IsNullOrWhiteSpace(value) == false)
            {
                modyfikacja.NazwaPola = colNameXL;
                modyfikacja.Wartosc = value;
                // Needs the customer opened with XLOtworzKontrahentaSQL on this same modyfikacja.
                // addOrUpdateCustomer opens it before its series of calls and closes it with
                // XLZamknijKontrahentaSQL after them.
                int retVal = cdn_api.cdn_api.XLZmienPoleKntSQL(sesjaId, modyfikacja);
                // 0 is success and 1 and 2 throw, the second naming the field and value. The
                // switch has no default, so any other return code passes without error.
                switch (retVal)
                {
                    case 0:
                        break;
                    case 1:
                        throw new Exception("Nie znaleziono kontrahenta lub kontrahent nie został otwarty");
                    case 2:
                        throw new Exception(string.Format("Podano nieprawidłową nazwę pola / wartość ({0}={1})", colNameXL, value));
                }
            }
        }


        /// <summary>
        /// Dodaje kontakt do kontrahenta (wraz z wccześniejszym sprawdzeniem, czy taka osoba nie istnieje w systemie).
        /// </summary>
        /// <param name="customerCode">Akronim kontrahenta</param>
        /// <param name="CustomeContactName">Nazwisko</param>
        public static void addOrUpdateKntCustomerContact(string customerCode, string CustomeContactName, string email)
        {
            // One query finds the customer card and, through a left join, a contact of that
            // customer whose name equals the given name cut to 40 characters. A row comes back
            // whenever the card exists, and its KnS_ columns are NULL when no such contact was
            // found. The e-mail plays no part in the match.
            String sqlString = $"SELECT [Knt_GIDTyp],[Knt_GIDFirma],[Knt_GIDNumer] ,[Knt_GIDLp],[Knt_Typ], ISNULL(KnS_Nazwa,'') as KnS_Nazwa, [KnS_KntTyp],[KnS_KntFirma],[KnS_KntNumer],[KnS_KntLp] FROM [CDN].[KntKarty] left join cdn.KntOsoby on KnS_KntTyp =Knt_GIdTyp and KnS_KntFirma = Knt_GIDFirma and KnS_KntNumer =Knt_GIDNumer and KnS_Nazwa = '{getSqlString(getStringMax(CustomeContactName, 40))}' where Knt_Akronim = '{getSqlString(customerCode)}'";

            database.setSqlString(sqlString);
            SqlDataReader dataReader = database.get();
            DataTable dataTable = new DataTable();
            dataTable.Load(dataReader);

            // An empty table means no customer card has that akronim; the else branch below throws
            // for it.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                int Knt_GIDTyp = getInt(dataTable.Rows[0], "Knt_GIDTyp");
                int Knt_GIDFirma = getInt(dataTable.Rows[0], "Knt_GIDFirma");
                int Knt_GIDNumer = getInt(dataTable.Rows[0], "Knt_GIDNumer");
                int Knt_GIDLp = getInt(dataTable.Rows[0], "Knt_GIDLp");
                // The contact key columns come from the left join; getInt turns their NULLs into 0
                // for the test that follows.
                int KnS_KntTyp = getInt(dataTable.Rows[0], "KnS_KntTyp");
                int KnS_KntNumer = getInt(dataTable.Rows[0], "KnS_KntNumer");
                int KnS_KntFirma = getInt(dataTable.Rows[0], "KnS_KntFirma");
                int KnS_KntLp = getInt(dataTable.Rows[0], "KnS_KntLp");

                // All four key parts zero means no contact with that name exists yet, so a new
                // KntOsoby row is inserted. Otherwise only the e-mail of the matched contact is
                // updated.
                if (KnS_KntTyp == 0 && KnS_KntFirma == 0 && KnS_KntNumer == 0 && KnS_KntLp == 0)
                {
                    StringBuilder miniSqlString = new StringBuilder();

                    // @lastlp takes the Lp of the customer's highest-numbered contact plus one.
                    // For example, contacts with Lp 1 and 4 give 5. With no contacts the subquery
                    // yields NULL, and the IF in the next fragment sets it to 1.
                    miniSqlString.AppendFormat("Declare @lastlp as int set @lastlp = (select top 1 isnull(KnS_KntLp+1,1)  from [CDN].[KntOsoby] where [KnS_KntTyp] = {0} and [KnS_KntFirma] = {1} and KnS_KntNumer = {2} order by KnS_KntLp desc) ", Knt_GIDTyp, Knt_GIDFirma, Knt_GIDNumer);
                    // @lastPoz reads KnS_Pozycja plus one from the same highest-Lp row, so the new
                    // position follows the position of the last-numbered contact rather than the
                    // largest position. Only @lastlp gets the fallback of 1 when the customer has
                    // no contacts.
                    miniSqlString.AppendFormat("Declare @lastPoz as int set @lastPoz = (select top 1 isnull(KnS_Pozycja+1,1) from [CDN].[KntOsoby] where [KnS_KntTyp] = {0} and [KnS_KntFirma] = {1} and KnS_KntNumer = {2} order by KnS_KntLp desc)  if (@lastlp is null) begin set @lastlp = 1 end INSERT INTO [CDN].[KntOsoby] ", Knt_GIDTyp, Knt_GIDFirma, Knt_GIDNumer);
                    // The column order must line up with the VALUES list built next. Nazwa takes
                    // the name, Pozycja takes @lastPoz, EMail takes the e-mail, and the remaining
                    // text and flag columns get empty strings or zeros.
                    miniSqlString.Append("([KnS_KntTyp],[KnS_KntFirma],[KnS_KntNumer],[KnS_KntLp],[KnS_CzasModyfikacji], [KnS_Nazwa], [KnS_Pozycja], [KnS_Upowazniona], [KnS_UpowaznionaZam], [KnS_Dzial], KnS_Stanowisko, [KnS_Tytul], [KnS_Telefon], [KnS_EMail], [KnS_HasloChk], KnS_HasloOsoby, KnS_Notatki, KnS_RolaDecyzyjna, KnS_Fax, [KnS_TelefonK], KnS_UpoDoK, [KnS_Archiwalny])  ");
                    // KnS_CzasModyfikacji is stored as the seconds elapsed since the base date
                    // written in the SQL. The name is cut to 40 characters and the e-mail to 255
                    // before their apostrophes are doubled. Arguments {4} to {10} are the fixed
                    // zeros and empty strings that fill the other columns.
                    miniSqlString.AppendFormat("VALUES({0},{1},{2},@lastlp ,DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,current_timestamp)),'{3}', @lastPoz, {4}, {5}, '', '{6}', '','{7}', '{8}','', '', '{9}', 0, '', '{10}', 0,0 ) ",
                       Knt_GIDTyp, Knt_GIDFirma, Knt_GIDNumer, getSqlString(getStringMax(CustomeContactName, 40)), "0", "0", "", "", getSqlString(getStringMax(email, 255)), "", "");
                    // The batch ends by selecting the new Lp. database.get() sends the whole
                    // batch, declarations, insert and select together.
                    miniSqlString.Append("select @lastlp");

                    database.setSqlString(miniSqlString.ToString());
                    dataReader = database.get();
                }
                else
                {
                    StringBuilder miniSqlString = new StringBuilder();
                    DataRow dr = dataTable.Rows[0];

                    miniSqlString.AppendFormat("UPDATE [CDN].[KntOsoby] SET ");

                    StringBuilder modfificateString = new StringBuilder();

                    // Only a non-empty e-mail produces a change. email must not be null, since its
                    // Length is read directly; loadFile always passes a string from getString.
                    if (email.Length > 0)
                    {
                        if (modfificateString.Length > 0)
                        {
                            modfificateString.Append(",");
                        }
                        modfificateString.AppendFormat("[KnS_EMail]='{0}' ", getSqlString(email));
                    }

                    // With no e-mail no UPDATE is sent at all, so the matched contact stays
                    // untouched.
                    if (modfificateString.Length > 0)
                    {
                        modfificateString.Append(", KnS_CzasModyfikacji=DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,current_timestamp))");
                        // Placeholder {4} holds the SET list and {0} to {3} the key of the contact
                        // found by the join, so exactly that one row changes. The modification
                        // time is refreshed together with the e-mail.
                        miniSqlString.AppendFormat("{4} WHERE KnS_KntTyp={0} and KnS_KntFirma={1} and KnS_KntNumer={2} and KnS_KntLp={3}",
                          KnS_KntTyp, KnS_KntFirma, KnS_KntNumer, KnS_KntLp,
                          modfificateString
                             );

                        database.setSqlString(miniSqlString.ToString());
                        dataReader = database.get();
                    }
                }
            }
            else
            {
                throw new Exception("Brak kontrahenta '" + customerCode + "'");

            }

            return;
        }

        /// <summary>
        /// Lets optional XML elements be read without null checks. A missing element reads as an
        /// empty string, never null, which the many getString calls in loadFile rely on.
        /// </summary>
        public static string getString(XmlElement xmlElement)
        {
            if (xmlElement == null)
            {
                return string.Empty;
            }
            return xmlElement.InnerText;
        }




        /// <summary>
        /// Runs any SQL text and returns what its reader yields as a DataTable. Several callers
        /// pass UPDATE or INSERT statements through here, and those come back as an empty table
        /// that is ignored. The database wrapper is created on first use.
        /// </summary>
        public static DataTable getDataTable(String sqlString)
        {
            if (database == null)
            {
                database = new Database();
            }

            database.setSqlString(sqlString);
            SqlDataReader dataReader = database.get();
            DataTable dataTable = new DataTable();
            dataTable.Load(dataReader);

            return dataTable;
        }


        /// <summary>
        /// Runs SQL without reading any result, creating the database wrapper on first use as
        /// getDataTable does.
        /// </summary>
        public static void execute(String sqlString)
        {
            if (database == null)
            {
                database = new Database();
            }

            database.ExecuteNonQuery(sqlString);

        }

        /// <summary>
        /// Returns the firm part of the header GID of the order with this number and ZaN_GIDTyp
        /// 960, with the order's ZaN_ZamTyp through zamTyp. Both are 0 when no such order exists.
        /// </summary>
        public static Int32 gidFirma(int salesOrderId, out int zamTyp)
        {
        	zamTyp = 0;
            Int32 gidFirma = 0;
            DataTable dataTable = getDataTable(String.Format("select top 1 ZaN_GIDFirma, ZaN_ZamTyp from [CDN].[ZamNag] where ZaN_GIDTyp = 960 and ZaN_GIDNumer = {0}", salesOrderId));

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                gidFirma = Convert.ToInt32(dataTable.Rows[0]["ZaN_GIDFirma"]);
                zamTyp =  Convert.ToInt32(dataTable.Rows[0]["ZaN_ZamTyp"]);
            }

            return gidFirma;

        }

        public static int GetClarionDateTime_1800_12_28_day(DateTime date)
        {
            // Asks the database function [CDN].[Data] for the number of the given year, month and
            // day, so any time of day is ignored. Rows[0] is read without a check, and Field<int>
            // expects an int result. Unlike convertToClarion, each call costs a round trip to the
            // server.
            return (getDataTable("select [CDN].[Data](" + date.Year + "," + date.Month + "," + date.Day + ")").Rows[0].Field<int>(0));
        }

        public static bool PriceTypeExist(string priceType)
        {
            // Looks in the names table at Naz_GIDTyp 64 for a name whose first ten characters
            // equal priceType. In T-SQL, SUBSTRING from position 0 with length 11 yields
            // characters 1 to 10, so a stored name "ABCDEFGHIJKL" matches only the argument
            // "ABCDEFGHIJ".
            DataTable priceTypes = getDataTable("select COUNT(*) from [CDN].[Nazwy] WITH(NOLOCK) where Naz_GIDTyp = 64 AND  SUBSTRING(Naz_Nazwa,0,11)  = '" + getSqlString(priceType) + "'");

            // COUNT(*) always returns one row, so the decision rests on whether that count is
            // non-zero.
            if (priceTypes.Rows.Count > 0 && Convert.ToInt32(priceTypes.Rows[0][0].ToString()) != 0)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Returns the payer number ZaN_KnPNumer of the order with this number. The customer firm,
        /// the payer type and a document number formatted by database functions come back as out
        /// values. With no matching order it returns null and leaves the outs at 0 and an empty
        /// string, and SetSalesOrderPayment then writes its cash entry without a payer.
        /// </summary>
        public static Nullable<int> getPlatnikGUID(int salesOrderId,out int ZaN_KntFirma, out int ZaN_KnPTyp, out string documentNumber)
        {
            ZaN_KntFirma = 0;
            ZaN_KnPTyp = 0;
            documentNumber = string.Empty;

            DataTable dataTable = getDataTable("select  ZaN_KntFirma, ZaN_KnPTyp, ZaN_KnPNumer, CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp,ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'DocumentNumber' from cdn.ZamNag where ZaN_GIDNumer = " +salesOrderId.ToString());

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                ZaN_KntFirma = Convert.ToInt32(dataTable.Rows[0]["ZaN_KntFirma"].ToString());
                ZaN_KnPTyp = Convert.ToInt32(dataTable.Rows[0]["ZaN_KnPTyp"]);
                documentNumber = dataTable.Rows[0]["DocumentNumber"].ToString();

                return Convert.ToInt32(dataTable.Rows[0]["ZaN_KnPNumer"]);
            }

            return null;
        }


        /// <summary>
        /// Pobierz rejestr na podstawie formy płatności.
        /// </summary>
        /// <param name="paymentFormId">Rodzaj płatności w postaci liczby całkowitej,
        /// zgodnie z numeracją w systemie ERP.</param>
        /// <param name="registryType"></param>
        /// <returns>Rejestr właściwy dla wskazanej formy płatności,
        /// null - nie znaleziono.</returns>
        public static String getRejstrByPaymentFrom(int paymentFormId, out int registryType)
        {
            registryType = 0;
            
            // Characters 34 to 50 of the payment form's configuration value are taken as the
            // register series. The join matches them against KAR_Seria with LIKE, the column
            // acting as the pattern, and Kon_Lp selects the payment form by its number.
            String assignSql = string.Format(@"
                                        select 
	                                        top 1 SUBSTRING(Kon_Wartosc,34, 17) as 'Rejestr', [KAR_Typ] 
                                        from [CDN].[Konfig] join [CDN].[Rejestry] on SUBSTRING(Kon_Wartosc,34, 17) like KAR_Seria 
                                        where 
	                                        Kon_Komentarz ='Forma płatności' 
	                                        and 
                                            Kon_Lp = {0}", paymentFormId);

            DataTable assignTable = getDataTable(assignSql);

            // With no matching register, registryType stays 0 and null is returned;
            // SetSalesOrderPayment then may search for a register by name.
            if (assignTable != null && assignTable.Rows.Count > 0)
            {
                registryType = Convert.ToInt32(assignTable.Rows[0]["KAR_Typ"].ToString());
                return assignTable.Rows[0]["Rejestr"].ToString().Trim();
            }

            return null;
        }


        //Customer methods
        public static AtomStoreEnums.ExitCode SaveCustomer(String file, String defaultGrupaSciezka)
        {
            // Only the first customer in the file is written. An empty or unreadable list ends in
            // the 'invalid XML file' exception at the end of the method, and a missing file throws
            // before anything is parsed.
            if (File.Exists(file))
            {

                List<Customer> customerList = Customer.LoadCustomerList(file);
                if (customerList != null && customerList.Count > 0)
                {
                    Customer customer = customerList[0];

                    int id;
                    int res;
                    Nullable<int> expoNorm;
                    // No delivery method, warehouse or product-group defaults are passed here.
                    // Only defaultGrupaSciezka can reach a new customer, as its group path and
                    // description.
                    res = addOrUpdateCustomer(customerList[0], out id, null, defaultGrupaSciezka, null, null, out expoNorm);

                    // addOrUpdateCustomer returns a customer number, an API close code or -5. That
                    // value is compared here with the number of DocumentExists, and any other
                    // value counts as OK.
                    if (res == (int)AtomStoreEnums.ExitCode.DocumentExists)
                    {
                        return AtomStoreEnums.ExitCode.DocumentExists;
                    }
                    return AtomStoreEnums.ExitCode.OK;
                }
            }
            else
            {
                throw new Exception("Brak pliku: " + file);
            }
            throw new Exception("Nieprawidłowy plik XML");
        }

        public static AtomStoreEnums.ExitCode SaveArticle(String file)
        {
            // One stopwatch times the article, price and attachment phases in turn. Each print
            // shows Elapsed.Seconds, only the seconds component, so a 75-second phase prints 15.
            Stopwatch ts = new Stopwatch();

            if (File.Exists(file))
            {
                ts.Start();

                // LoadArticle reads every <Article>, but only the first one is processed below.
                List<AxcArticle> articleList = LoadArticle(file);
                if (articleList != null && articleList.Count > 0)
                {

                    AxcArticle article = articleList[0];

                    #region Group

                    if (article.Groups?.Count > 0)
                    {
                        // The first group's path becomes the article's group path. A leading
                        // backslash is dropped and every backslash becomes backslash-pipe, so \A\B
                        // turns into A\|B.
                        string groupPath = (article.Groups[0] as AxcArticleGroup).Path;

                        //sciezka do grupy towarowej musi zaczynac sie od |
                        if (groupPath.StartsWith("\\"))
                        {
                            groupPath = groupPath.Substring(1);
                        }

                        article.ArticleGroupFullPath = groupPath.Replace("\\", "\\|");
                    }

                    #endregion

                    //czy towar istnieje w ERP?
                    bool isNew = !AxcArticleExists(article.Code);


                    // Existence was checked just above, before any save, so the Add or Edit choice
                    // below reflects the state on entry. A producer code must resolve to a
                    // customer GID, or the import stops before the article is written.
                    if (!string.IsNullOrWhiteSpace(article.Producer))
                    {
                        AxcGID producerGid = AxcCustomerSerivce.GetCustomerGIDByCode(article.Producer);
                        if (producerGid == null)
                        {
                            throw new Exception("Brak producenta o kodzie '" + article.Producer + "'");
                        }

                        article.ProducerGid = producerGid;
                    }


                    // A supplier must also exist as a customer. Only its GID number is kept on the
                    // article, as SupplierId.
                    if (!string.IsNullOrWhiteSpace(article.Supplier))
                    {
                        AxcGID supplierGid = AxcCustomerSerivce.GetCustomerGIDByCode(article.Supplier);
                        if (supplierGid == null)
                        {
                            throw new Exception("Brak dostawcy o kodzie '" + article.Producer + "'");
                        }
                        else
                        {
                            article.SupplierId = supplierGid.GIDNumer;
                        }
                    }

                    #region Attribute
                    // Before the article is saved, each attribute's class is made to exist and is
                    // bound to the article object type, so that the save can attach values to it.
                    // A missing AttributeList counts as empty.
                    foreach (AxcAttribute attribute in article.AttributeList ?? new List<AxcAttribute>())
                    {
                        AxcAttributeService.Add(new AxcAttributeClass() { ClassType = AttributeClassTypes.TOWAR, Name = attribute.ClassName }, true);
                        AxcAttributeService.AddObjectToClass(new SolleVik.Attribute.AxcAttribuuteClassToObject() { IdAtr = AxcAttributeService.GetAttributeClassId(attribute.ClassName).Value, GidTyp = (int)GIDTypes.TOWAR, Element = 0 }, true);
                    }
                    #endregion

                    // An existing article only gets Edit. A new one gets Add followed by Edit with
                    // the same object.
                    if (!isNew)
                    {
                        AxcArticleService.Edit(article);
                    }
                    else
                    {
                        AxcArticleService.Add(article);
                        AxcArticleService.Edit(article);
                    }

                    ts.Stop();
                    System.Console.WriteLine("Dodanie produktu " + ts.Elapsed.Seconds);
                    ts.Reset();

                    #region Price

                    ts.Start();

                    // Prices whose type name PriceTypeExist does not find are skipped silently, so
                    // an unknown price type does not fail the import.
                    if (article.PriceList != null && article.PriceList.Count > 0)
                    {
                        foreach (AxcArticlePrice price in article.PriceList)
                        {
                            if (PriceTypeExist(price.PriceName)) {

                                AxcArticlePriceService.UpdatePriceOnArticle(price, true);
                            }
                                
                        }
                    }
                    ts.Stop();
                    System.Console.WriteLine("Dodanie cen " + ts.Elapsed.Seconds);
                    ts.Reset();
                    #endregion

                    #region Binary Data

                    // The file is parsed a second time for attachments. Only the entries whose
                    // Code equals this article's code are kept, and of several such entries only
                    // the first one's list is used.
                    List<Attachments> lstAttachments = LoadAttachments(file);

                    if (lstAttachments != null && lstAttachments.Count > 0)
                    {
                        ts.Start();

                        List<Attachments> attachments = lstAttachments.Where(x => x.ArticleCode == article.Code).ToList();


                        if (attachments != null && attachments.Any())
                        {
                            if (attachments[0].AttachmentList != null && attachments[0].AttachmentList.Count > 0)
                            {
                                List<AxcBinaryDataHeader> binaryDataHeaderList = new List<AxcBinaryDataHeader>();
                                foreach (Attachment item in attachments[0].AttachmentList)
                                {
                                    // Entries without a name or without Base64 content are logged
                                    // and skipped.
                                    if (string.IsNullOrWhiteSpace(item.Name) || string.IsNullOrWhiteSpace(item.Content))
                                    {
                                        Console.WriteLine("item.Name is null || item.Content");
                                        continue;
                                    }

                                    // The name is split into a base name and an extension without
                                    // the dot, so "photo.jpg" gives Name "photo" and FileExtension
                                    // "jpg". FromBase64String throws on malformed content, which
                                    // ends the import after the article and its prices were
                                    // already saved.
                                    binaryDataHeaderList.Add(new AxcBinaryDataHeader()
                                    {
                                        ArticleCodeLink = attachments[0].ArticleCode,
                                        FileExtension = Path.GetExtension(item.Name).Replace(".", ""),
                                        Name = Path.GetFileNameWithoutExtension(item.Name),
                                        FileData = System.Convert.FromBase64String(item.Content)
                                    });
                                }

                                // SaveBinaryData runs only when at least one attachment passed the
                                // filter.
                                if (binaryDataHeaderList != null && binaryDataHeaderList.Count > 0)
                                {
                                    AxcBinaryDataService.SaveBinaryData(binaryDataHeaderList);
                                }
                                ts.Stop();
                                System.Console.WriteLine("Dodanie załacznika " + ts.Elapsed.Seconds);
                            }
                        }
                    }

                    #endregion
                    return AtomStoreEnums.ExitCode.OK;
                }
            }
            else
            {
                throw new Exception("Brak pliku: " + file);
            }

            throw new Exception("Nieprawidłowy plik XML");
        }

        /// <summary>
        /// Counts the article cards with exactly this code. Only a count of exactly one returns
        /// true, so a missing code and a duplicated code both count as absent, and SaveArticle
        /// would then call Add. The int cast fits because COUNT(*) returns int in SQL Server.
        /// </summary>
        private static bool AxcArticleExists(string twrKod)
        {
            DataTable dataTable = getDataTable(string.Format("select count(*) from cdn.TwrKarty with(nolock) where Twr_Kod = '{0}'", getSqlString(twrKod)));

            if ((int)dataTable.Rows[0][0] == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps each &lt;Article&gt; under the root &lt;Articles&gt; to its code and its attachment
        /// list. An article without &lt;Attachments&gt; gets a null list, and one with an empty
        /// &lt;Attachments&gt; gets an empty list, since Elements never returns null. A root with
        /// another name makes Element return null, and the chain throws.
        /// </summary>
        private static List<Attachments> LoadAttachments(String file)
        {
            XDocument doc = XDocument.Load(file);

            return doc
            .Element("Articles") // <Article> 

            .Elements("Article")
            .Select(art => new Attachments()
            {
                ArticleCode = art.Element("Code") == null ? string.Empty : art.Element("Code").Value,
                AttachmentList = art.Element("Attachments") == null || art.Element("Attachments").Elements("Attachment") == null ? null : art.Element("Attachments")
                                        .Elements("Attachment")
                                        .Select(att => new Attachment()
                                        {
                                            Name = att.Element("Name") == null ? string.Empty : att.Element("Name").Value,
                                            Content = att.Element("Content") == null ? string.Empty : att.Element("Content").Value
                                        }).ToList()

            }).ToList();
        }

        /// <summary>
        /// Wygeneruj plik PDF na podstawie pliku żądania.
        /// </summary>
        /// <param name="requestFilePath">Ścieżka do pliku żądania.</param>
        /// <returns></returns>
        public static string PdfRequest(string requestFilePath)
        {
            // Returns the path of the generated PDF. The request file must exist, and its root
            // must be <Documents>, since Element("Documents") is used without a null check; only
            // the child lookups below use ?.
            if (File.Exists(requestFilePath) == false)
            {
                throw new Exception($"Nie znaleziono pliku: {requestFilePath}");
            }



            XDocument xdoc = XDocument.Load(requestFilePath);
            string id = xdoc.Element("Documents").Element("DocumentId")?.Value;
            string typeId = xdoc.Element("Documents").Element("DocumentTypeId")?.Value;
            string printId = xdoc.Element("Documents").Element("PrintId")?.Value;
            string formatId = xdoc.Element("Documents").Element("PrintFormatId")?.Value;
            string sourceId = xdoc.Element("Documents").Element("PrintSourceId")?.Value;

            // Each of the five values is checked first for presence and then for being numeric. A
            // bad file therefore fails with a message naming the exact element before any printing
            // starts.
            if (string.IsNullOrWhiteSpace(id))
            {
                throw new Exception($"Nie udało się pobrać wartości Documents.DocumentId z pliku: {requestFilePath}");
            }

            if (string.IsNullOrWhiteSpace(typeId))
            {
                throw new Exception($"Nie udało się pobrać wartości Documents.DocumentTypeId z pliku: {requestFilePath}");
            }

            if (string.IsNullOrWhiteSpace(printId))
            {
                throw new Exception($"Nie udało się pobrać wartości Documents.PrintId z pliku: {requestFilePath}");
            }

            if (string.IsNullOrWhiteSpace(formatId))
            {
                throw new Exception($"Nie udało się pobrać wartości Documents.PrintFormatId z pliku: {requestFilePath}");
            }

            if (string.IsNullOrWhiteSpace(sourceId))
            {
                throw new Exception($"Nie udało się pobrać wartości Documents.PrintSourceId z pliku: {requestFilePath}");
            }

            // DocumentId is parsed as long and the other four as int. The filter uses the parsed
            // numbers, while the output file name below uses the raw strings.
            if (long.TryParse(id, out long docId) == false)
            {
                throw new Exception($"Nie udało się sprarsować wartości Documents.DocumentId na typ long z pliku: {requestFilePath}");
            }

            if (int.TryParse(typeId, out int docGIDType) == false)
            {
                throw new Exception($"Nie udało się sprarsować wartości Documents.DocumentTypeId na typ int z pliku: {requestFilePath}");
            }

            if (int.TryParse(printId, out int prId) == false)
            {
                throw new Exception($"Nie udało się sprarsować wartości Documents.PrintId na typ int z pliku: {requestFilePath}");
            }

            if (int.TryParse(formatId, out int prFormId) == false)
            {
                throw new Exception($"Nie udało się sprarsować wartości Documents.PrintFormatId na typ int z pliku: {requestFilePath}");
            }

            if (int.TryParse(sourceId, out int prSourceId) == false)
            {
                throw new Exception($"Nie udało się sprarsować wartości Documents.PrintSourceId na typ int z pliku: {requestFilePath}");
            }

            // The mapping throws for any document type outside its three lists, so an unsupported
            // type never reaches the print service.
            PrintType printType = DeterminePrintTypeByGidType(docGIDType);


            AxcPrintSpecification printSpecification = new AxcPrintSpecification();


            // The filter selects one header row by type and number in the table matching the print
            // type. For example, type 7 and id 15 for a trade document give "(TrN_GIDTyp=7 AND
            // TrN_GIDNumer=15)".
            if (printType == PrintType.StorageDocument)
            {
                printSpecification.SQLFilter = string.Format("(MaN_GIDTyp={0} AND MaN_GIDNumer={1})", docGIDType, docId);
            }
            else if (printType == PrintType.TradeDocument)
            {
                printSpecification.SQLFilter = string.Format("(TrN_GIDTyp={0} AND TrN_GIDNumer={1})", docGIDType, docId);
            }
            else if (printType == PrintType.OrderDocument)
            {
                printSpecification.SQLFilter = string.Format("(ZaN_GIDTyp={0} AND ZaN_GIDNumer={1})", docGIDType, docId);
            }
            else
            {
                throw new Exception($"Nieobsługiwany typ wydruku: {printType}");
            }

            // The PDF goes to the folder named by the RecivedLoadedFolder setting and is named
            // from the raw id and type strings, so id "15" and type "7" give pdfResponse_15-7.pdf.
            // That path is both handed to the print call and returned.
            string output = $"{SettingsManager.getConfigValueString("RecivedLoadedFolder")}\\pdfResponse_{id}-{typeId}.pdf";

            // No TPS filter is set. PrintToFile together with OutputFilePath directs the print to
            // that file, and the print, source and format numbers come straight from the request.
            printSpecification.TPSFilter = string.Empty;
            printSpecification.PrintToFile = true;
            printSpecification.PrintId = prId;
            printSpecification.SourceId = prSourceId;
            printSpecification.FormatId = prFormId;
            printSpecification.OutputFilePath = output;


            AxcPrintService.Print(printSpecification);

            return output;
        }

        private static PrintType DeterminePrintTypeByGidType(int gidType)
        {
            // The type number is cast to short and then to GIDTypes before the list lookups, and a
            // type found in none of the three lists throws below.
            GIDTypes gidTypes = (GIDTypes)(short)gidType;
            PrintType? result = null;

            List<GIDTypes> storageDocs = new List<GIDTypes>()
            {
                GIDTypes.PZ,
                GIDTypes.WZ,
                GIDTypes.PW
            };

            List<GIDTypes> tradeDocs = new List<GIDTypes>()
            {
                GIDTypes.FVG,
                GIDTypes.FVK,
                GIDTypes.FS,
                GIDTypes.FSK,
                GIDTypes.PARAG,
                GIDTypes.ZD,
                GIDTypes.FBR,
                GIDTypes.FBD,
                GIDTypes.FKZ
            };

            List<GIDTypes> orderDocs = new List<GIDTypes>()
            {
                GIDTypes.ZAM,
            };

            // Storage documents are tested first, then trade documents, then orders, and the first
            // list containing the type decides the category.
            if (storageDocs.Contains(gidTypes) == true)
            {
                result = PrintType.StorageDocument;
            }
            else if (tradeDocs.Contains(gidTypes) == true)
            {
                result = PrintType.TradeDocument;
            }
            else if (orderDocs.Contains(gidTypes) == true)
            {
                result = PrintType.OrderDocument;
            }

            if (result.HasValue == false)
            {
                throw new Exception($"Błąd mapowania GIDTyp: '{gidType}' na typ wydruku.");
            }

            return result.Value;
        }

        private static List<AxcArticle> LoadArticle(String file)
        {
            XDocument doc = XDocument.Load(file);

            // Builds one article per <Article> under <Articles>, turning missing text elements
            // into empty strings. Prices, Attributes, Translations and Groups become null when
            // their wrapper element is absent. Type defaults to Towar when missing or blank and
            // otherwise must parse as an integer. A price Value has its comma turned into a dot
            // and is parsed invariantly, so "12,50" becomes 12.50, and a <Price> without <Value>
            // throws. Blank translation names and descriptions become null.
            return doc
            .Element("Articles") // <Article> + <Article>

            .Elements("Article")
            .Select(art => new AxcArticle
            {
                Code = art.Element("Code") == null ? string.Empty : art.Element("Code").Value,
                Name = art.Element("Name") == null ? string.Empty : art.Element("Name").Value,
                Name1 = art.Element("AdditionalName") == null ? string.Empty : art.Element("AdditionalName").Value,
                Symbol = art.Element("Symbol") == null ? string.Empty : art.Element("Symbol").Value,
                EAN = art.Element("EAN") == null ? string.Empty : art.Element("EAN").Value,
                Producer = art.Element("Producer") == null ? string.Empty : art.Element("Producer").Value,
                Supplier = art.Element("Supplier") == null ? string.Empty : art.Element("Supplier").Value,
                Description = art.Element("Desc") == null ? string.Empty : art.Element("Desc").Value,
                ArticleType = art.Element("Type") == null || string.IsNullOrWhiteSpace(art.Element("Type").Value) ? AxcArticleTypes.Towar : (AxcArticleTypes?)int.Parse(art.Element("Type").Value.Trim()),
                Unit = art.Element("MainUnit") == null ? string.Empty : art.Element("MainUnit").Value,
                PriceList = art.Element("Prices") == null || art.Element("Prices").Elements("Price") == null ? null : art.Element("Prices")
                                        .Elements("Price")
                                        .Select(price => new AxcArticlePrice()
                                        {
                                            ArticleCode = art.Element("Code") == null ? string.Empty : art.Element("Code").Value,
                                            PriceName = price.Element("Name") == null ? string.Empty : price.Element("Name").Value,
                                            Value = decimal.Parse(price.Element("Value").Value.Replace(",", "."), CultureInfo.InvariantCulture)
                                        }).ToList(),
                AttributeList = art.Element("Attributes") == null || art.Element("Attributes").Elements("Attribute") == null ? null : art.Element("Attributes")
                                        .Elements("Attribute")
                                        .Select(atr => new AxcAttribute()
                                        {
                                            ClassName = atr.Element("Name") == null ? string.Empty : atr.Element("Name").Value,
                                            Value = atr.Element("Value") == null ? string.Empty : atr.Element("Value").Value
                                        }).ToList(),
                LanguageDescription = art.Element("Translations") == null || art.Element("Translations").Elements("Translation") == null ? null : art.Element("Translations")
                                        .Elements("Translation")
                                        .Select(desc => new AxcArticleLanguageDescription()
                                        {
                                            LanguageName = desc.Element("Language") == null ? string.Empty : desc.Element("Language").Value,
                                            Name = desc.Element("Name") == null || string.IsNullOrWhiteSpace(desc.Element("Name").Value) ? null : desc.Element("Name").Value,
                                            Description = desc.Element("Desc") == null || string.IsNullOrWhiteSpace(desc.Element("Desc").Value) ? null : desc.Element("Desc").Value
                                        }).ToList(),
                Groups = art.Element("Groups") == null || art.Element("Groups").Elements("Group") == null ? null : art.Element("Groups")
                                        .Elements("Group")
                                        .Select(gr => new AxcArticleGroup() { Path = gr == null ? null : gr.Value }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Reads the single &lt;DocumentKB&gt; root into a cash report item and validates it.
        /// Customer code, operation type, register and a non-zero amount are required, and a
        /// missing file throws first.
        /// </summary>
        private static AxcCashReportItem LoadDocumentKB(String fileName)
        {
            if (File.Exists(fileName) == false)
            {
                throw new Exception(string.Format("Nie znaleziono pliku do wczytania w lokalizacji: '{0}'", fileName));
            }

            XDocument doc = XDocument.Load(fileName);
            // Elements on the document returns the root only when it is named DocumentKB, so any
            // other root ends in the 'missing element' exception.
            XElement nodeDocumentKB = doc.Elements("DocumentKB").FirstOrDefault();

            if (nodeDocumentKB == null)
            {
                throw new Exception("Brak elementu DocumentKB");
            }

            // A missing or blank Date means today; otherwise DateTime.Parse uses the current
            // culture. Description2 always ends with the file name, so description "Advance" in
            // kb7.xml gives "Advance kb7.xml". Amount accepts a comma as decimal separator, so
            // "-15,5" gives -15.5. Every other element maps to null when absent.
            AxcCashReportItem result = new AxcCashReportItem()
            {
                CustomerCode = (nodeDocumentKB.Element("CustomerCode") == null ? null : nodeDocumentKB.Element("CustomerCode").Value),
                DocumentDate = nodeDocumentKB.Element("Date") == null || string.IsNullOrWhiteSpace(nodeDocumentKB.Element("Date").Value) ? DateTime.Today : DateTime.Parse(nodeDocumentKB.Element("Date").Value),
                CurrencySymbol = nodeDocumentKB.Element("Currency") == null ? null : nodeDocumentKB.Element("Currency").Value,
                Description2 = nodeDocumentKB.Element("Description") == null ? Path.GetFileName(fileName) : nodeDocumentKB.Element("Description").Value + " " + Path.GetFileName(fileName),
                Contents = nodeDocumentKB.Element("ForeignNumber") == null ? null : nodeDocumentKB.Element("ForeignNumber").Value,
                Amount = nodeDocumentKB.Element("Amount") == null ? 0 : decimal.Parse(nodeDocumentKB.Element("Amount").Value.Replace(",", "."), CultureInfo.InvariantCulture),
                AccountNumber = nodeDocumentKB.Element("AccountNo") == null ? null : nodeDocumentKB.Element("AccountNo").Value,
                DocumentNumber = nodeDocumentKB.Element("DocumentId") == null ? null : nodeDocumentKB.Element("DocumentId").Value,
                DocumentOrderNumber = nodeDocumentKB.Element("DocumentOrderId") == null ? null : nodeDocumentKB.Element("DocumentOrderId").Value,
                RegisterSymbol = nodeDocumentKB.Element("Registry") == null ? null : nodeDocumentKB.Element("Registry").Value,
                OperationCode = (nodeDocumentKB.Element("Type") == null ? null : nodeDocumentKB.Element("Type").Value)
            };

            if (string.IsNullOrWhiteSpace(result.CustomerCode))
            {
                throw new Exception("Brak kodu kontrahenta");
            }

            if (string.IsNullOrWhiteSpace(result.OperationCode))
            {
                throw new Exception("Brak symbolu operacji kasowej");
            }

            if (string.IsNullOrWhiteSpace(result.RegisterSymbol))
            {
                throw new Exception("Brak kodu rejestru");
            }

            // An absent Amount element also yields 0 and is rejected here, so negative amounts
            // pass while zero never does.
            if (result.Amount == 0)
            {
                throw new Exception("Nie przekazano kwoty");
            }

            return result;
        }

        public static AtomStoreEnums.ExitCode SaveCustomerAddress(String file, String defaultGrupaSciezka)
        {
            if (File.Exists(file))
            {

                // Only the first address in the file is written.
                List<CustomerAddress> customerAddresList = CustomerAddress.LoadCustomerAddressList(file);
                // With the id-based setting on, an address id that does not belong to the named
                // customer ends the call with ConfigurationError before any write.
                if (RalroZa.Settings.AddOrEditCustomerAddressById)
                {
                    if (customerAddresList[0].AddressId != null)
                    {
                        if (!CustomerAddressExists(customerAddresList[0].CustomerCode, (int)customerAddresList[0].AddressId))
                        {
                            return AtomStoreEnums.ExitCode.ConfigurationError;
                        }
                    }
                }

                if (customerAddresList != null && customerAddresList.Count > 0)
                {

                    CustomerAddress customerAddress = customerAddresList[0];

                    short KnA_GIDTyp;
                    int KnA_GIDFirma;
                    int KnA_GIDNumer;
                    short KnA_GIDLp;

                    // Passing -1 as the customer id forces the lookup by code. fromLoadXml false
                    // lets the id-based setting decide whether the address is matched by its
                    // number.
                    addOrUpdateCustomerAddress(-1, customerAddress.CustomerCode, customerAddresList[0], out KnA_GIDTyp, out KnA_GIDFirma, out KnA_GIDNumer, out KnA_GIDLp, false);

                    // The response file goes to the configured received folder and is named after
                    // the input, so addr42.xml yields saveCustomerAddress_addr42_response.xml. Its
                    // content is built by RalroZaService.getReturnXML from true, an empty message
                    // and the address GID number.
                    String pathFinalResponse = $"{RalroZa.Settings.RecivedLoadedFolder}\\" + $"saveCustomerAddress_{System.IO.Path.GetFileNameWithoutExtension(file)}_response.xml";

                    Console.WriteLine(pathFinalResponse);

                    string returnXML = RalroZaService.getReturnXML(true, string.Empty, null, KnA_GIDNumer);

                    System.IO.File.WriteAllText(pathFinalResponse, returnXML);

                    return AtomStoreEnums.ExitCode.OK;
                }
                else
                {
                    throw new Exception("Brak elementów w pliku XML");
                }
            }
            else
            {
                throw new Exception("Brak pliku: " + file);
            }
        }
        /// <summary>
        /// True when the address number belongs to the customer with that akronim. Any non-zero
        /// count is accepted.
        /// </summary>
        private static bool CustomerAddressExists(string customerCode, int addrId)
        {
            DataTable dataTable = getDataTable($@"select count(*) from cdn.KntAdresy with(nolock) where KnA_GIDNumer = {addrId} 
and KnA_KntNumer = (Select Knt_GIDNumer from cdn.KntKarty with(nolock) where Knt_Akronim = '{getSqlString(customerCode)}')");

            if ((int)dataTable.Rows[0][0] != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cuts text to at most max characters. Null or whitespace text comes back unchanged, so a
        /// null stays null, and getSqlString later turns it into an empty string.
        /// </summary>
        private static string getStringMax(string text, int max)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                if(text.Length > max)
                {
                    text = text.Substring(0, max);

                }
            }

            return text;
        }

        /// <summary>
        /// Removes every CR-LF pair, which joins the lines, and trims the ends; a lone LF stays. "
        /// 12\r\nB " becomes "12B". Null or whitespace text is returned as it is.
        /// </summary>
        private static string getStringFirstLineTrim(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                text = text.Replace("\r\n", "").Trim();
            }

            return text;
        }

        /// <summary>
        /// Finds or creates an address for the customer given by number (when positive) or by
        /// akronim. It then overwrites the address columns with the supplied values and saves the
        /// address attributes. Returns the address GID number, which also comes back with the other
        /// GID parts as out values. Throws when neither key is given or the customer card does not
        /// exist.
        /// </summary>
        public static int addOrUpdateCustomerAddress(int customerId, string customerCode, CustomerAddress customerAddress, 
            out short KnA_GIDTyp, out int KnA_GIDFirma, out int KnA_GIDNumer, out short KnA_GIDLp, bool fromLoadXml)
        {
            int id = 0;
            KnA_GIDTyp=0; KnA_GIDFirma = 0; KnA_GIDNumer = 0; KnA_GIDLp = 0;

            string sqlCommand = null;

            if (customerId > 0)
            {
                sqlCommand = $"select top 1 Knt_Akronim, Knt_GIDTyp, Knt_GIDFirma, Knt_GIDNumer FROM CDN.KntKarty where Knt_GIDNumer = {customerId}";
            }
            else if (!string.IsNullOrWhiteSpace(customerCode))
            {
                // The akronim is compared with LIKE, so '%' or '_' in the code act as wildcards.
                // 'top 1' takes a single card when several match.
                sqlCommand = $"select top 1 Knt_Akronim, Knt_GIDTyp, Knt_GIDFirma, Knt_GIDNumer FROM CDN.KntKarty where Knt_Akronim like '{getSqlString(customerCode)}'";
            }

            if (!string.IsNullOrWhiteSpace(sqlCommand))
            {
                DataTable dataTable = getDataTable(sqlCommand);

                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    DataRow row = dataTable.Rows[0];

                    string customerAkronim = row["Knt_Akronim"].ToString();
                    // These are direct unboxing casts, so the column types must match:
                    // Knt_GIDFirma and Knt_GIDNumer as int, Knt_GIDTyp as smallint. Any other type
                    // throws InvalidCastException. customerId is replaced by the card's own number
                    // in either lookup mode.
                    int KnA_KntFirma = (int)row["Knt_GIDFirma"];
                    customerId = (int)row["Knt_GIDNumer"];
                    short KnA_KntTyp = (short)row["Knt_GIDTyp"];

                    string sql = string.Empty;



                    // Matching by address number applies only with the id-based setting on and
                    // when not called from loadFile. loadFile passes true, so its addresses are
                    // always matched by shipping flag and code.
                    if (RalroZa.Settings.AddOrEditCustomerAddressById && !fromLoadXml)
                    {
                        // A null AddressId becomes 0 in this query.
                        sql = string.Format(@"select [KnA_GIDTyp],[KnA_GIDFirma],[KnA_GIDNumer],[KnA_GIDLp]
from cdn.KntAdresy with(nolock) where KnA_GIDNumer = {0}
and KnA_KntNumer = (Select Knt_GIDNumer from cdn.KntKarty with(nolock) where Knt_GidNumer = {1})", customerAddress.AddressId ?? 0, customerId);
                    }
                    else
                    {
                        // The string is interpolated first, and the doubled braces survive that
                        // step as single ones, ready for the string.Format below. {0} is the
                        // customer number, {1} an optional akronim LIKE filter and {2} the
                        // shipping flag. Only addresses with KnA_DataArc 0 are joined. Rows are
                        // ordered so that shipping addresses, then default addresses, come first.
                        sql = $@"SELECT Knt_GidNumer as 'id_kontrahenta', Knt_Akronim as 'akronim_kontrahenta', KnA_GIDNumer as 'adres_Id', KnA_Akronim as 'akronim_adresu', case KnA_Wysylkowy WHEN 1 THEN 'Tak' ELSE 'Nie' END as 'wysylkowy',case KnA_Domyslny WHEN 1 THEN 'Tak' ELSE 'Nie' END as 'domyslny',  KnA_Nazwa1 as 'nazwa_adresu', [KnA_GIDTyp],[KnA_GIDFirma],[KnA_GIDNumer],[KnA_GIDLp] FROM CDN.KntKarty left outer join [CDN].[KntAdresy] on KnA_GIDTyp = 896 and KnA_KntTyp=Knt_GIDTyp and  KnA_KntLp=Knt_GIDLp and KnA_KntNumer=Knt_GIDNumer and KnA_KntFirma=Knt_GIDFirma  and KnA_DataArc=0 where Knt_GIDNumer>0  and Knt_Archiwalny=0 
                            and KnA_Wysylkowy = {{2}} 
                            and Knt_GIDNumer = {{0}} {{1}} order by Knt_Akronim, KnA_Wysylkowy desc, KnA_Domyslny desc, KnA_GIDNumer ";

                        // IsShipment true gives flag 1, while false or null give 0. A search
                        // without the shipping flag therefore sees only addresses marked as not
                        // for shipping.
                        sql = string.Format(sql, customerId,(String.IsNullOrWhiteSpace(customerAddress.Code) ? "" : string.Format(" and KnA_Akronim like '{0}'", getSqlString(customerAddress.Code))), (customerAddress.IsShipment == true ? 1 : 0));
                    }

                    var addrDataTable = getDataTable(sql);

                    // No matching row means a new address is created through the API. Otherwise
                    // the first row's GID is reused for the update that follows.
                    if (addrDataTable == null || addrDataTable.Rows.Count == 0) //dodawanie adresu
                    {
                        int nowyAdresRet = 0;
                        XLAdresInfo_20251 nowyAdres = new XLAdresInfo_20251();
                        nowyAdres.Wersja = wersja;
                        // A new address with no code of its own takes the customer's akronim.
                        nowyAdres.Akronim = string.IsNullOrWhiteSpace(customerAddress.Code) ? customerAkronim : customerAddress.Code;
                        nowyAdres.KntFirma = KnA_KntFirma;
                        nowyAdres.KntLp = 0;
                        nowyAdres.KntNumer = customerId;
                        nowyAdres.KntTyp = KnA_KntTyp;


                        nowyAdres.Miasto = customerAddress.City;
                        nowyAdres.Nazwa1 = customerAddress.Name1;
                        nowyAdres.Nazwa2 = customerAddress.Name2;
                        nowyAdres.Nazwa3 = customerAddress.Name3;
                        nowyAdres.Ulica = customerAddress.Street;
                        nowyAdres.Adres = getStringFirstLineTrim(customerAddress.Address);
                        // Country must not be null here, because the trimmed value is upper-cased
                        // directly.
                        nowyAdres.Kraj = getStringFirstLineTrim(customerAddress.Country).ToUpper();
                        nowyAdres.Wojewodztwo = customerAddress.Province;
                        nowyAdres.Powiat = customerAddress.County;
                        nowyAdres.Gmina = customerAddress.Community;
                        // The zip code loses its CR-LF pairs and is trimmed; an empty code leaves
                        // KodP unset.
                        if (!string.IsNullOrWhiteSpace(customerAddress.ZipCode))
                        {
                            nowyAdres.KodP = customerAddress.ZipCode.Replace("\r\n", "").Trim();
                        }
                        
                        nowyAdres.NipE = customerAddress.NIP;
                        nowyAdres.NipPrefiks = customerAddress.NIPPrefix;
                        nowyAdres.Telefon1 = customerAddress.PhoneNumber1;
                        nowyAdres.Telefon2 = customerAddress.PhoneNumber2;
                        nowyAdres.Telex = customerAddress.GSM;
                        nowyAdres.EMail = customerAddress.Email;
                        nowyAdres.Fax = customerAddress.Fax;

                        nowyAdres.Pesel = customerAddress.Pesel;

                        // Only true sets the shipping flag; false and null leave the structure's
                        // default.
                        if (customerAddress.IsShipment == true)
                        {
                            nowyAdres.Wysylkowy = 1;
                        }

                        // The mutex is a named system-wide one, opened or created with a rule that
                        // grants everyone Modify and Synchronize. XLNowyAdres calls from separate
                        // processes using the same name therefore run one at a time.
                        MutexSecurity mutSecurityXLNowyAdres = new MutexSecurity();
                        mutSecurityXLNowyAdres.AddAccessRule(new MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));

                        bool initialOwnerXLNowyAdres;

                        long res = -99999;
                        // Passing false for initial ownership means this call holds the mutex only
                        // once WaitOne returns.
                        var mXLNowyAdres = new Mutex(false, AxcSettings.AxcMutex_XLNowyAdres, out initialOwnerXLNowyAdres, mutSecurityXLNowyAdres);
                        try
                        {
                            try
                            {
                                // An AbandonedMutexException still hands ownership to this thread,
                                // so it is caught and the call goes on holding the mutex.
                                mXLNowyAdres.WaitOne();
                            }
                            catch (AbandonedMutexException ex)
                            {

                            }
                            // nowyAdresRet receives the value that XLZamknijAdres takes below.
                            res = cdn_api.cdn_api.XLNowyAdres(sesjaId, ref nowyAdresRet, nowyAdres);
                        }
                        finally
                        {
                            try
                            {
                                // Release failures are ignored, including the one raised when this
                                // thread does not own the mutex.
                                if (mXLNowyAdres != null)
                                    mXLNowyAdres.ReleaseMutex();
                            }
                            catch (Exception exMutRelease)
                            {

                            }
                        }

                        // 0 means the new address was opened. It is then closed, and only after a
                        // successful close are its GID values taken from nowyAdres. Every other
                        // code throws.
                        switch (res)
                        {
                            case 0:
                                Console.WriteLine("nowyAdresRet: " + res);
                                XLZamkniecieAdresuInfo_20251 zamknijAdres = new XLZamkniecieAdresuInfo_20251();
                                zamknijAdres.Wersja = wersja;


                                // Closing uses a second named mutex, so creating and closing are
                                // serialised separately from each other.
                                MutexSecurity mutSecurityXLZamknijAdres = new MutexSecurity();
                                mutSecurityXLZamknijAdres.AddAccessRule(new MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));

                                bool initialOwnerXLZamknijAdres;

                                long resMutForCloseOrder = -99999;
                                var mXLZamknijAdres = new Mutex(false, AxcSettings.AxcMutex_XLZamknijAdres, out initialOwnerXLZamknijAdres, mutSecurityXLZamknijAdres);
                                try
                                {
                                    try
                                    {
                                        mXLZamknijAdres.WaitOne();
                                    }
                                    catch (AbandonedMutexException ex)
                                    {

                                    }
                                    resMutForCloseOrder = cdn_api.cdn_api.XLZamknijAdres(nowyAdresRet, zamknijAdres);
                                }
                                finally
                                {
                                    try
                                    {
                                        if (mXLZamknijAdres != null)
                                            mXLZamknijAdres.ReleaseMutex();
                                    }
                                    catch (Exception exMutRelease)
                                    {

                                    }
                                }

                                // A non-zero close result throws; 3 gets its own 'address not
                                // found' message.
                                if (resMutForCloseOrder != 0)
                                {
                                    if (resMutForCloseOrder == 3)
                                    {
                                        throw new Exception("Nie znaleziono adresu (XLZamknijAdres)");
                                    }

                                    throw new Exception(string.Format("XLZamknijAdres: {0}", resMutForCloseOrder));
                                }

                                // The GID parts are read from the nowyAdres structure after both
                                // calls have returned.
                                id = nowyAdres.GIDNumer;
                                KnA_GIDTyp = Convert.ToInt16(nowyAdres.GIDTyp);
                                KnA_GIDFirma = nowyAdres.GIDFirma;
                                KnA_GIDNumer = nowyAdres.GIDNumer;
                                KnA_GIDLp = Convert.ToInt16(nowyAdres.GIDLp);

                                break;
                            // Codes 2, 3, 8, 16, 47, 48, 52 and 53 map to fixed messages; the
                            // default branch reports any other code as a number.
                            case 2:
                                throw new Exception("Wystąpił błąd przy próbie zablokowania tabel dla wykonania transakcji");
                            case 3:
                                throw new Exception("Nie znaleziono adresu (XLNowyAdres)");
                            case 8:
                                throw new Exception("Nie znaleziono kontrahenta");
                            case 16:
                                throw new Exception("Nie podano akronimu (przy trybie wsadowym jest on wymagany)");
                            case 47:
                                throw new Exception("Nie znaleziono banku");
                            case 48:
                                throw new Exception("Kontrahent o takim akronimie już istnieje w systemie");
                            case 52:
                                throw new Exception("Podano niepoprawny NIP. NIP musi składać się z cyfr i kresek");
                            case 53:
                                throw new Exception("Podano niepoprawny kod pocztowy. Dla kontrahenta krajowego kod pocztowy powinien mieć postać ##-###");
                            default:
                                throw new Exception(string.Format("XLNowyAdres: {0}", res));

                        }

                    }
                    else //edycja adresu
                    {
                        // An existing address keeps its GID. The unboxing casts require smallint
                        // type and Lp columns and int firm and number columns.
                        KnA_GIDTyp = (short)addrDataTable.Rows[0]["KnA_GIDTyp"];
                        KnA_GIDFirma = (int)addrDataTable.Rows[0]["KnA_GIDFirma"];
                        KnA_GIDNumer = (int)addrDataTable.Rows[0]["KnA_GIDNumer"];
                        KnA_GIDLp =  (short)addrDataTable.Rows[0]["KnA_GIDLp"];
                        id = KnA_GIDNumer;
                    }
                        


                    // Both branches lead here: the found or freshly created address has every
                    // listed column overwritten with the input, including one that XLNowyAdres has
                    // just filled.
                    if (KnA_GIDNumer > 0)
                    {
                        string nipPrefiks = string.Empty;

                        // nipPrefiks holds the cleaned zip code, trimmed and without CR-LF, and
                        // that is what goes into KnA_KodP below.
                        if (!string.IsNullOrWhiteSpace(customerAddress.ZipCode))
                        {
                            nipPrefiks = customerAddress.ZipCode.Replace("\r\n", "").Trim();
                        }

                        StringBuilder miniSqlString = new StringBuilder();
                        miniSqlString.Append("UPDATE [CDN].[KntAdresy] SET ");

                        // Each value is cut to a fixed width and has its apostrophes doubled. A
                        // null or blank input writes an empty string, so unlike updateKntValue
                        // this clears the columns the input leaves empty, the akronim included.
                        miniSqlString.AppendFormat("[KnA_Akronim] = '{0}'", getSqlString(getStringMax(customerAddress.Code, 20)));

                        miniSqlString.AppendFormat(",[KnA_Nazwa1] = '{0}'", getSqlString(getStringMax(customerAddress.Name1, 50)));
                        miniSqlString.AppendFormat(",[KnA_Nazwa2] = '{0}'", getSqlString(getStringMax(customerAddress.Name2, 50)));
                        miniSqlString.AppendFormat(",[KnA_Nazwa3] = '{0}'", getSqlString(getStringMax(customerAddress.Name3, 250)));

                        miniSqlString.AppendFormat(",[KnA_KodP] = '{0}'", getSqlString(getStringMax(nipPrefiks,10)));
                        miniSqlString.AppendFormat(",[KnA_Miasto] = '{0}'", getSqlString(getStringMax(customerAddress.City, 30)));
                        // Street, address, country, province, county and community pass through
                        // getStringFirstLineTrim before being cut, so multi-line values are joined
                        // into one line.
                        miniSqlString.AppendFormat(",[KnA_Ulica] = '{0}'", getSqlString(getStringMax(getStringFirstLineTrim(customerAddress.Street), 30)));
                        miniSqlString.AppendFormat(",[KnA_Adres] = '{0}'", getSqlString(getStringMax(getStringFirstLineTrim(customerAddress.Address), 30)));
                        // The country is cut to two characters before upper-casing, so "pl" gives
                        // "PL" and "Poland" gives "PO".
                        miniSqlString.AppendFormat(",[KnA_Kraj] = '{0}'", getSqlString(getStringMax(getStringFirstLineTrim(customerAddress.Country), 2)).ToUpper());

                        miniSqlString.AppendFormat(",[KnA_Wojewodztwo] = '{0}'", getSqlString(getStringMax(getStringFirstLineTrim(customerAddress.Province), 30)));
                        miniSqlString.AppendFormat(",[KnA_Powiat] = '{0}'", getSqlString(getStringMax(getStringFirstLineTrim(customerAddress.County), 30)));
                        miniSqlString.AppendFormat(",[KnA_Gmina] = '{0}'", getSqlString(getStringMax(getStringFirstLineTrim(customerAddress.Community), 30)));

                        miniSqlString.AppendFormat(",[KnA_Telefon1] = '{0}'", getSqlString(getStringMax(customerAddress.PhoneNumber1,30)));
                        miniSqlString.AppendFormat(",[KnA_Telefon2] = '{0}'", getSqlString(getStringMax(customerAddress.PhoneNumber2,30)));
                        miniSqlString.AppendFormat(",[KnA_Telex] = '{0}'", getSqlString(getStringMax(customerAddress.GSM,30)));

                        miniSqlString.AppendFormat(",[KnA_EMail] =  '{0}'", getSqlString(getStringMax(customerAddress.Email,255)));
                        miniSqlString.AppendFormat(",[KnA_NipPrefiks] = '{0}'", getSqlString(getStringMax(customerAddress.NIPPrefix,2)));
                        // The one NIP value fills both KnA_Nip and KnA_NipE, cut to 20 characters.
                        miniSqlString.AppendFormat(",[KnA_Nip] = '{0}'", getSqlString(getStringMax(customerAddress.NIP,20)));
                        miniSqlString.AppendFormat(",[KnA_NipE] = '{0}'", getSqlString(getStringMax(customerAddress.NIP,20)));
                        miniSqlString.AppendFormat(",[KnA_Pesel] = '{0}'", getSqlString(getStringMax(customerAddress.Pesel,11)));

                        // Archiving sets KnA_DataArc to the seconds since the SQL base date. false
                        // or null leave the column alone, so this path never clears an archive
                        // mark.
                        if (customerAddress.IsArchive.HasValue && customerAddress.IsArchive.Value)
                        {
                            miniSqlString.AppendFormat(",[KnA_DataArc] = DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,current_timestamp))");
                        }

                        // The shipping flag is written only when IsShipment has a value.
                        if (customerAddress.IsShipment.HasValue)
                        {
                            miniSqlString.AppendFormat(",[KnA_Wysylkowy] = {0}", (customerAddress.IsShipment.Value ? "1" : "0"));
                        }

                        // KnA_LastModL is always refreshed with the same seconds count.
                        miniSqlString.Append(",[KnA_LastModL] = DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,current_timestamp))");


                        // The WHERE uses all four GID parts of the address, so exactly that row is
                        // updated.
                        miniSqlString.AppendFormat(" WHERE  [KnA_GIDTyp] = {0} and [KnA_GIDFirma] = {1} and [KnA_GIDLp] = {2} and KnA_GIDNumer =  {3}", KnA_GIDTyp, KnA_GIDFirma, KnA_GIDLp, KnA_GIDNumer);

                        // The UPDATE runs through getDataTable, and its empty result is discarded.
                        getDataTable(miniSqlString.ToString());
                    }

                    // Address attributes are saved with addForceSql true, so a missing one is
                    // inserted directly into CDN.Atrybuty rather than through XLDodajAtrybut. That
                    // insert throws when KnA_GIDNumer is 0.
                    if (customerAddress.AttriubteList != null)
                    {
                        foreach (RalroZa.Attribute attr in customerAddress.AttriubteList)
                        {
                            saveAttributeValue(attr.Code, attr.Value, KnA_GIDTyp, KnA_GIDFirma, KnA_GIDNumer, KnA_GIDLp, null, true);
                        }
                    }
                }
                else
                {
                    throw new Exception("Brak kontrahenta");
                }
            }
            else
            {
                throw new Exception("Nie podano kodu lub id kontrahenta");
            }

            return id;
        }


        /// <summary>
        /// Przygotowanie ciągu znaków do wykorzystania
        /// w zapytaniu SQL.
        /// </summary>
        /// <param name="text">Ciąg znaków do przetworzenia.</param>
        /// <returns>Przetworzony ciąg znaków - apostrofy zastąpione podwójnym apostrofem.</returns>
        public static string getSqlString(string text)
        {
            // Whitespace-only input also comes back empty, so "  " becomes "". "O'Neil" becomes
            // "O''Neil", which keeps the value inside one quoted SQL literal.
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text.Replace("'", "''");
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Creates a customer card with XLNowyKontrahent when none matches the id or code.
        /// Otherwise it edits the card field by field with XLOtworzKontrahentaSQL,
        /// XLZmienPoleKntSQL and XLZamknijKontrahentaSQL, unless AllowEdit is false. Both paths
        /// then save attributes, persons, assistant, regions, type flags and groups, and refresh
        /// the card's modification stamps. The create path returns the close call's result code,
        /// the edit path the customer number, and a blocked edit -5.
        /// </summary>
        public static int addOrUpdateCustomer(Customer customer, out int customerId,
            string defaultSposobDostawy, string defaultGrupaSciezka, string defaultWarehouseCode, Nullable<int> defaultGrupaTowarowId,
            out Nullable<int> expoNorm)
        {
            // expoNorm is set only when a new card is created; edits and blocked edits leave it
            // null.
            expoNorm = null;
            // Codes longer than 20 characters are rejected before any lookup.
            if (customer.CustomerCode != null && customer.CustomerCode.Length > 20)
            {
                throw new Exception("Zbyt długi kod kontrahenta (max20) '" + customer.CustomerCode + "'");
            }
            String sqlString = "select top 1 k.Knt_GIDTyp, k.Knt_GIDFirma, k.Knt_GIDNumer FROM CDN.KntKarty k where ";


            // A positive CustomerId takes priority over the code. Without either, the else branch
            // below throws.
            if (customer.CustomerId > 0)
            {
                sqlString += " k.Knt_GIDNumer = " +  customer.CustomerId.ToString();
            }
            else if (!String.IsNullOrWhiteSpace(customer.CustomerCode))
            {
                sqlString += " k.Knt_Akronim = '" + getSqlString(customer.CustomerCode) + "'";
            }
            else
            {
                throw new Exception("Brak kodu lub id kontrahenta");
            }

            string nip = string.Empty;
            string prefix = string.Empty;

            // A given prefix is trusted, and the NIP is used as it is. Otherwise uncodeNip splits
            // a prefix out of the NIP text, which then must not be null. NIP "DE 123456789" with
            // no prefix yields prefix "DE" and NIP "123456789".
            if (!string.IsNullOrWhiteSpace(customer.CustomerNIPPrefix))
            {
                nip = customer.CustomerNIP;
                prefix = customer.CustomerNIPPrefix;
            }
            else
            {
                nip = uncodeNip(customer.CustomerNIP, out prefix);
            }

            string prefiks = prefix;
            // In both FENVELIN modes a missing prefix falls back to the upper-cased country, for
            // the export classification only. NipPrefiks still stores the original prefix.
            if ((IndividualModeType == IndividualModeTypes.FENVELIN_B2B) || (IndividualModeType == IndividualModeTypes.FENVELIN_B2C))
            {
                if (string.IsNullOrWhiteSpace(prefiks) && !string.IsNullOrWhiteSpace(customer.Country))
                {
                    prefiks = customer.Country.Trim().ToUpper();
                }
            }

            DataTable dataTable = getDataTable(sqlString);

            // No matching card means create; otherwise the first row's card is edited.
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                customerId = 0;
                int newCustomerRet = 0;

                XLKontrahentInfo_20251 info = new XLKontrahentInfo_20251();

                info.Wersja = wersja;
                info.Tryb = 2;
                info.Akronim = customer.CustomerCode;

                if (customer.PaymentDate != null)
                {
                    info.TerminPlSpr = customer.PaymentDate.Value;
                }


                info.Nazwa1 = customer.CustomerName1;
                info.Nazwa2 = customer.CustomerName2;
                info.Nazwa3 = customer.CustomerName3;

                if (customer.Status != null)
                {
                    info.Status = customer.Status.Value;
                }
                info.NipE = nip;
                info.NipPrefiks = prefix;

                // An empty prefix or a Polish spelling (PL, POL, POLSKA, POLAND, compared
                // upper-case) gives 1. An EU code or name found by isUE gives 2, and anything else
                // 3. The same number goes to info.ExpoKraj and to expoNorm.
                if (string.IsNullOrWhiteSpace(prefiks) || prefiks.ToUpper() == "PL" || prefiks.ToUpper() == "POL" || prefiks.ToUpper() == "POLSKA" || prefiks.ToUpper() == "POLAND")
                {
                    expoNorm = 1;
                    info.ExpoKraj = 1;
                }
                else if (isUE(prefiks))
                {
                    expoNorm = 2;
                    info.ExpoKraj = 2;
                }
                else
                {
                    expoNorm = 3;
                    info.ExpoKraj = 3;
                }

                info.Kraj = customer.Country;
                info.Miasto = customer.City;
                info.Ulica = customer.Street;
                info.Adres = customer.Address;
                info.KodP = customer.ZipCode;
                info.EMail = customer.Email;
                info.Telefon1 = customer.PhoneNumber1;
                info.Telefon2 = customer.PhoneNumber2;
                info.Fax = customer.Fax;

                info.Wojewodztwo = customer.Province;
                info.Powiat = customer.County;
                info.Gmina = customer.Community;
                info.Regon = customer.Regon;
                info.Pesel = customer.Pesel;

                
                // typ starts as NONE and changes only when a flag is true. Both flags true give
                // OBA, only the supplier flag DOSTAWCA, and only the recipient flag ODBIORCA. Both
                // false or null keep NONE, and UpdateType is then skipped.
                Int32 typ = (Int32)GidCustomersSuppliersTypes.NONE;

                if (customer.IsSupplier.HasValue || customer.IsRecipient.HasValue)
                {
                    if (customer.IsSupplier.HasValue && customer.IsSupplier.Value && customer.IsRecipient.HasValue && customer.IsRecipient.Value)
                    {
                        typ = (Int32)GidCustomersSuppliersTypes.OBA;
                    }
                    else if (customer.IsSupplier.HasValue && customer.IsSupplier.Value && (!customer.IsRecipient.HasValue || !customer.IsRecipient.Value))
                    {
                        typ = (Int32)GidCustomersSuppliersTypes.DOSTAWCA;
                    }
                    else if (customer.IsRecipient.HasValue && customer.IsRecipient.Value && (!customer.IsSupplier.HasValue || !customer.IsSupplier.Value))
                    {
                        typ = (Int32)GidCustomersSuppliersTypes.ODBIORCA;
                    }
                }


                if (!string.IsNullOrWhiteSpace(customer.Kind))
                {
                    // Looks up the customer kind case-insensitively in the 'Rodzaje kontrahentów'
                    // dictionary and falls back to the entry 'Kontrahent'. If neither exists, the
                    // result is NULL and the int cast below throws.
                    DataTable customerKindsResult = getDataTable(
                        $@"select ISNULL((select SLW_ID from cdn.slowniki with(nolock) where slw_kategoria = 'Rodzaje kontrahentów' and lower(SLW_WartoscS) = '{getSqlString(customer.Kind.ToLower())}'),
				(select SLW_ID from cdn.slowniki with(nolock) where slw_kategoria = 'Rodzaje kontrahentów' and SLW_WartoscS = 'Kontrahent'))");
                        

                    info.Rodzaj = (int)customerKindsResult.Rows[0][0];
                }

                if (customer.Vat != null)
                {
                    info.PlatnikVat = (customer.Vat == true ? 1 : 0);
                }

                info.Telex = customer.GSM;

                // Only true locks transactions; null counts as false.
                info.BlokadaTransakcji = (customer.TransactionLocked == true ? 1 : 0);

                if (customer.PriceTypeId.HasValue)
                {
                    info.Cena = customer.PriceTypeId.Value;
                }

                // A numeric payment form wins over a name. A name that AxcPaymentService does not
                // know leaves FormaPl unset.
                if (customer.PaymentFormId.HasValue)
                {
                    info.FormaPl = customer.PaymentFormId.Value;
                }
                else if (!string.IsNullOrWhiteSpace(customer.PaymentFormName))
                {
                    Nullable<int> axcPaymentFormId = AxcPaymentService.GetPaymentFormId(customer.PaymentFormName);
                    if (axcPaymentFormId.HasValue)
                    {
                        info.FormaPl = axcPaymentFormId.Value;
                    }
                }

                info.Typ = 16;

                if (!string.IsNullOrWhiteSpace(defaultGrupaSciezka))
                {
                    // Both backslash and slash become backslash-pipe, so A/B turns into A\|B.
                    info.GrupaSciezka = defaultGrupaSciezka.Replace("\\", "\\|").Replace("/", "\\|");
                }

                // The description repeats the group path, and stays null when no default path was
                // given.
                info.Opis = info.GrupaSciezka;

                if (!string.IsNullOrWhiteSpace(defaultWarehouseCode))
                {
                    info.MagKod = defaultWarehouseCode;
                }


                // The customer's own delivery method wins over the default passed in.
                if (!string.IsNullOrWhiteSpace(customer.DeliveryTypeName))
                {
                    info.SposobDostawy = customer.DeliveryTypeName;
                }
                else if (!string.IsNullOrWhiteSpace(defaultSposobDostawy))
                {
                    info.SposobDostawy = defaultSposobDostawy;
                }


                // newCustomerRet receives the value that XLZamknijKontrahenta takes below.
                int nowyKontrahentRes = cdn_api.cdn_api.XLNowyKontrahent(sesjaId, ref newCustomerRet, info);

                // The listed codes throw. Every other code, 0 included, goes on to close the new
                // card.
                switch (nowyKontrahentRes)
                {
                    case 2:
                        throw new Exception("Wystąpił błąd przy próbie zablokowania tabel dla wykonania transakcji");
                    case 16:
                        throw new Exception("Nie podano akronimu (przy trybie wsadowym jest on wymagany)");
                    case 47:
                        throw new Exception("Nie znaleziono banku");
                    case 48:
                        throw new Exception("Istnieje już kontrahent o takim akronimie w systemie");
                    case 52:
                        throw new Exception("Podano niepoprawny NIP. NIP musi składać się z cyfr i kresek");
                    case 53:
                        throw new Exception("Podano niepoprawny kod pocztowy. Dla kontrahenta krajowego kod pocztowy powinien mieć postać ##-###");
                    case 61:
                        throw new Exception("Nie istnieje taki numer sesji, lub sesja jest nieaktywna: " + sesjaId);
                    case 14:
                        throw new Exception("Anulowano dodawanie kontrahenta");
                    case 15:
                        throw new Exception("Nie udało się założyć konta odbiorcy");
                    case 156:
                        throw new Exception("Nie udało się założyć konta dostawcy");
                    case 157:
                        throw new Exception("Błąd zakładania kont kontrahenta");
                    default:
                        XLZamkniecieKontrahentaInfo_20251 zamknijInfo = new XLZamkniecieKontrahentaInfo_20251();
                        zamknijInfo.Wersja = wersja;
                        zamknijInfo.Tryb = 2;
                        // Closing with Tryb 2 finishes the creation. -1 and 3 throw, and any other
                        // result counts as success and is returned to the caller.
                        int zamknijRes = cdn_api.cdn_api.XLZamknijKontrahenta(newCustomerRet, zamknijInfo);

                        switch (zamknijRes)
                        {
                            case -1:
                                throw new Exception("API nie zostało aktywowane bądź błąd wersji");
                            case 3:
                                throw new Exception("Nie znaleziono kontrahenta");
                            default:
                                // customerId comes from the close structure, while the attribute
                                // calls below use the GID parts held in info.
                                customerId = zamknijInfo.GidNumer;

                                // An AtomStoreId from the input is saved under an attribute class
                                // of exactly that name.
                                if(info.GIDNumer > 0 && !string.IsNullOrWhiteSpace(customer.AtomStoreId))
                                {
                                    saveAttributeValue("AtomStoreId", customer.AtomStoreId, info.GIDTyp, info.GIDFirma, info.GIDNumer, 0);
                                }

                                if (info.GIDNumer > 0 && customer.AttriubteList != null)
                                {
                                    foreach (RalroZa.Attribute attr in customer.AttriubteList)
                                    {
                                        saveAttributeValue(attr.Code, attr.Value, info.GIDTyp, info.GIDFirma, info.GIDNumer, 0);
                                    }
                                }

                                // The same follow-ups run in the same order on the edit path. The
                                // first five do nothing when their input is absent or the id is
                                // not positive. FixCustomerMainAddress always runs.
                                addPersons(customerId, customer, info.GIDFirma);

                                addOrEditCustomerAssistant(customerId, customer);

                                addCustomerRegion(customerId, customer);

                                editCustomerType(customerId, customer);

                                addCustomerToGroup(customerId, customer);

                                FixCustomerMainAddress(customerId, customer);

                                // The supplier or recipient type is written last, with a direct
                                // UPDATE.
                                if (typ != (int)GidCustomersSuppliersTypes.NONE)
                                {
                                    UpdateType(customerId, typ);
                                }

                                return zamknijRes;
                        }
                }
            }
            else
            {
                //update
                if (customer.AllowEdit == null || customer.AllowEdit.Value)
                {
                    // Reached when AllowEdit is null or true. The modification structure carries
                    // the found card's GID into every call that follows.
                    DataRow row = dataTable.Rows[0];

                    XLModyfikacjaKntSQLInfo_20251 modyfikacja = new XLModyfikacjaKntSQLInfo_20251();

                    modyfikacja.Wersja = wersja;
                    modyfikacja.GIDFirma = getInt(row, "Knt_GIDFirma");
                    modyfikacja.GIDNumer = getInt(row, "Knt_GIDNumer");
                    modyfikacja.GIDTyp = getInt(row, "Knt_GIDTyp");
                    customerId = modyfikacja.GIDNumer;

                    // Opening is required before the XLZmienPoleKntSQL calls made through
                    // updateKntValue. Only result 1 is treated as failure.
                    int openCustomerRes = cdn_api.cdn_api.XLOtworzKontrahentaSQL(sesjaId, modyfikacja);

                    if (openCustomerRes == 1)
                    {
                        throw new Exception("Nie znaleziono kontrahenta '" + customer.CustomerCode + "'");
                    }

                    // The names are echoed to the console in dark green, and the colour is reset
                    // after the address fields.
                    Console.ForegroundColor = ConsoleColor.DarkGreen;
                    Console.WriteLine(customer.CustomerName1 +" "+customer.CustomerName2 +" "+customer.CustomerName3);
                    // updateKntValue skips blank values, so fields missing from the input keep
                    // their stored value on edit.
                    updateKntValue(modyfikacja, customer.CustomerName1, "Nazwa1");
                    updateKntValue(modyfikacja, customer.CustomerName2, "Nazwa2");
                    updateKntValue(modyfikacja, customer.CustomerName3, "Nazwa3");
                    updateKntValue(modyfikacja, customer.Street, "Ulica");
                    updateKntValue(modyfikacja, customer.Address, "Adres");
                    Console.ResetColor();

                    // The split NIP and its original prefix are written here, not the country
                    // fallback held in prefiks.
                    updateKntValue(modyfikacja, nip, "NipE");
                    updateKntValue(modyfikacja, prefix, "NipPrefiks");

                    updateKntValue(modyfikacja, customer.Country, "Kraj");
                    updateKntValue(modyfikacja, customer.City, "Miasto");

                    // BlokadaTransakcji is always sent as "1" or "0", since neither string is
                    // blank.
                    updateKntValue(modyfikacja, (customer.TransactionLocked == true ? "1" : "0"), "BlokadaTransakcji");

                    updateKntValue(modyfikacja, customer.ZipCode, "KodP");
                    updateKntValue(modyfikacja, customer.Email, "EMail");
                    updateKntValue(modyfikacja, customer.PhoneNumber1, "Telefon1");
                    updateKntValue(modyfikacja, customer.PhoneNumber2, "Telefon2");
                    updateKntValue(modyfikacja, customer.Fax, "Fax");
                    updateKntValue(modyfikacja, customer.GSM, "Telex");
                    updateKntValue(modyfikacja, (customer.TransactionLocked == true ? "1" : "0"), "BlokadaTransakcji");


                    updateKntValue(modyfikacja, customer.Regon, "Regon");
                    updateKntValue(modyfikacja, customer.Pesel, "Pesel");

                    updateKntValue(modyfikacja, customer.Province, "Wojewodztwo");
                    updateKntValue(modyfikacja, customer.County, "Powiat");
                    updateKntValue(modyfikacja, customer.Community, "Gmina");

                    // On edit PaymentDate goes to the LimitOkres field, whereas creation puts it
                    // into TerminPlSpr.
                    if (customer.PaymentDate != null)
                    {
                        updateKntValue(modyfikacja, customer.PaymentDate.Value.ToString(), "LimitOkres");
                    }

                    if (customer.Status != null)
                    {
                        updateKntValue(modyfikacja, customer.Status.ToString(), "Status");
                    }


                    // The same type rules as on creation, but the result is applied at once with
                    // UpdateType.
                    if (customer.IsSupplier.HasValue || customer.IsRecipient.HasValue)
                    {
                        int typ = (int)GidCustomersSuppliersTypes.NONE;

                        //custRec && custSup == 24 (oba)
                        if (customer.IsSupplier.HasValue && customer.IsSupplier.Value && customer.IsRecipient.HasValue && customer.IsRecipient.Value)
                        {
                            typ = (int)GidCustomersSuppliersTypes.OBA;
                        }
                        else if (customer.IsSupplier.HasValue && customer.IsSupplier.Value && (!customer.IsRecipient.HasValue || !customer.IsRecipient.Value))
                        {
                            typ = (int)GidCustomersSuppliersTypes.DOSTAWCA;
                        }
                        else if ((customer.IsRecipient.HasValue && customer.IsRecipient.Value) && (!customer.IsSupplier.HasValue || !customer.IsSupplier.Value))
                        {
                            typ = (int)GidCustomersSuppliersTypes.ODBIORCA;
                        }


                        if (typ != (int)GidCustomersSuppliersTypes.NONE)
                        {
                            UpdateType(customerId, typ);
                        }
                    }

                    // The kind is resolved with the same fallback query and sent as text through
                    // updateKntValue.
                    if (!string.IsNullOrWhiteSpace(customer.Kind))
                    {
                        DataTable customerKindsResult = getDataTable(
                        $@"select ISNULL((select SLW_ID from cdn.slowniki with(nolock) where slw_kategoria = 'Rodzaje kontrahentów' and lower(SLW_WartoscS) = '{getSqlString(customer.Kind.ToLower())}'),
				(select SLW_ID from cdn.slowniki with(nolock) where slw_kategoria = 'Rodzaje kontrahentów' and SLW_WartoscS = 'Kontrahent'))");

                        updateKntValue(modyfikacja, customerKindsResult.Rows[0][0].ToString(), "Rodzaj");
                    }

                    // ExpoKraj is recomputed on every edit with the same rules as on creation.
                    if (string.IsNullOrWhiteSpace(prefiks) || prefiks.ToUpper() == "PL" || prefiks.ToUpper() == "POL" || prefiks.ToUpper() == "POLSKA" || prefiks.ToUpper() == "POLAND")
                    {
                        updateKntValue(modyfikacja, "1", "ExpoKraj");
                    }
                    else if (isUE(prefiks))
                    {
                        updateKntValue(modyfikacja, "2", "ExpoKraj");
                    }
                    else
                    {
                        updateKntValue(modyfikacja, "3", "ExpoKraj");
                    }


                    if (customer.Vat != null)
                    {
                        updateKntValue(modyfikacja, (customer.Vat == true ? "1" : "0"), "PlatnikVat");
                    }

                    if (customer.PriceTypeId.HasValue)
                    {
                        updateKntValue(modyfikacja, customer.PriceTypeId.Value.ToString(), "Cena");
                    }

                    if (customer.PaymentFormId.HasValue)
                    {
                        updateKntValue(modyfikacja, customer.PaymentFormId.Value.ToString(), "FormaPl");
                    }
                    else if (!string.IsNullOrWhiteSpace(customer.PaymentFormName))
                    {
                        Nullable<int> axcPaymentFormId = AxcPaymentService.GetPaymentFormId(customer.PaymentFormName);
                        if (axcPaymentFormId.HasValue)
                        {
                            updateKntValue(modyfikacja, axcPaymentFormId.Value.ToString(), "FormaPl");
                        }
                    }

                    // XLZamknijKontrahentaSQL ends the edit; -1 and 3 throw.
                    int zamknijRes = cdn_api.cdn_api.XLZamknijKontrahentaSQL(sesjaId, modyfikacja);

                    switch (zamknijRes)
                    {
                        case -1:
                            throw new Exception("API nie zostało aktywowane bądź błąd wersji");
                        case 3:
                            throw new Exception("Nie znaleziono kontrahenta");
                        default:

                            // Attributes use the GID held in modyfikacja, the one read from the
                            // found row.
                            if (modyfikacja.GIDNumer > 0 && !string.IsNullOrWhiteSpace(customer.AtomStoreId))
                            {
                                saveAttributeValue("AtomStoreId", customer.AtomStoreId, modyfikacja.GIDTyp, modyfikacja.GIDFirma, modyfikacja.GIDNumer, 0);
                            }

                            if (modyfikacja.GIDNumer > 0 && customer.AttriubteList != null)
                            {
                                foreach (RalroZa.Attribute attr in customer.AttriubteList)
                                {
                                    saveAttributeValue(attr.Code, attr.Value, modyfikacja.GIDTyp, modyfikacja.GIDFirma, modyfikacja.GIDNumer, 0);
                                }
                            }


                            addPersons(customerId, customer, modyfikacja.GIDFirma);

                            addOrEditCustomerAssistant(customerId, customer);

                            addCustomerRegion(customerId, customer);

                            editCustomerType(customerId, customer);


                            addCustomerToGroup(customerId, customer);

                            FixCustomerMainAddress(customerId, customer);

                            break;
                    }
                }
                else //nie mozna edytowac
                {
                    // -5 tells the caller that editing was blocked. Nothing is written, and no
                    // follow-up runs.
                    customerId = -5;
                }
            }

            return customerId;
        }

        /// <summary>
        /// Writes knt_typ directly by customer number, outside the API.
        /// </summary>
        public static void UpdateType(int customerId, int type)
        {
            execute($"update cdn.kntkarty set knt_typ = {type} where knt_gidnumer = {customerId}");
        }

        public static void addPersons(int customerId, Customer customer, int gidFirma)
        {
            // Runs only for a positive customer number and a non-empty Persons array.
            if (customerId > 0 && customer.Persons != null && customer.Persons.Length > 0)
            {
                // A person without Lp is checked at Lp 0. A count other than exactly one, zero or
                // duplicates, takes the insert branch.
                foreach (Person person in customer.Persons)
                {

                    //Sprawdzic czy taka osoba nie istnieje
                    DataTable dataTable = getDataTable(String.Format("select count(*) from cdn.kntosoby with(nolock) where KnS_KntNumer = {0} and KnS_KntLp = {1}",
                                                        customerId, person.Lp.GetValueOrDefault()));

                    //Dodana osoba
                    if ((int)dataTable.Rows[0][0] != 1)
                    {
                        // The insert takes both KnS_KntLp and KnS_Pozycja as the customer's
                        // current highest Lp plus one, so the first contact gets 1. The decision
                        // role is looked up by lower-cased name in 'Role decyzyjne' and becomes 0
                        // when unknown. Placeholders {11} to {14} are the four 0/1 flags and {15}
                        // the role.
                        string sql = @"INSERT INTO [CDN].[KntOsoby]
           ([KnS_KntTyp]
           ,[KnS_KntFirma]
           ,[KnS_KntNumer]
           ,[KnS_KntLp]
           ,[KnS_Upowazniona]
           ,[KnS_UpowaznionaZam]
           ,[KnS_Dzial]
           ,[KnS_Stanowisko]
           ,[KnS_Tytul]
           ,[KnS_Nazwa]
           ,[KnS_Telefon]
           ,[KnS_EMail]
           ,[KnS_HasloChk]
           ,[KnS_HasloOsoby]
           ,[KnS_Notatki]
           ,[KnS_RolaDecyzyjna]
           ,[KnS_Fax]
           ,[KnS_TelefonK]
           ,[KnS_UpoDoK]
           ,[KnS_Archiwalny]
           ,[KnS_Pozycja]
           ,[KnS_CzasModyfikacji])
     VALUES
           (32
           ,{0}
           ,{1}
           ,(select isnull(max(KnS_KntLp), 0) + 1 from cdn.KntOsoby with(nolock) where KnS_KntNumer = {1})
           ,{11}
           ,{12}
           ,'{2}'
           ,'{3}'
           ,'{4}'
           ,'{5}'
           ,'{6}'
           ,'{7}'
           ,''
           ,''
           ,'{8}'
           , (Select isnull((select slw_id from cdn.slowniki where slw_kategoria = 'Role decyzyjne' and lower(slw_wartoscs) = '{15}'),0))
           ,'{9}'
           ,'{10}'
           ,{13}
           ,{14}
           ,(select isnull(max(KnS_KntLp), 0) + 1 from cdn.KntOsoby with(nolock) where KnS_KntNumer = {1})
           ,(SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),GETDATE())))";
                        // Text fields have their apostrophes doubled but are not cut to column
                        // widths. A true flag gives 1, and false or null give 0.
                        execute(String.Format(sql, gidFirma, customerId, getSqlString(person.Department), getSqlString(person.Workplace), getSqlString(person.Title), getSqlString(person.Name), getSqlString(person.Phone1), getSqlString(person.Mail), getSqlString(person.Notes), getSqlString(person.Fax), getSqlString(person.Phone2),
                            (person.ReceiveDocs == true ? 1 : 0), (person.PlaceOrders == true ? 1 : 0), (person.AuthorizedToContacts == true ? 1 : 0), (person.IsArchive == true ? 1 : 0), string.IsNullOrWhiteSpace(person.Role) ? "" : getSqlString(person.Role.ToLower())));


                        // The new row is found again by customer number and exact name, first row
                        // taken, to get the Lp its attributes attach to. person.Name must not be
                        // null here.
                        dataTable = getDataTable(String.Format("select * from cdn.KntOsoby with(nolock) where KnS_KntNumer = {0} and KnS_Nazwa = '{1}'", customerId, person.Name.Replace("'", "''")));
                        if (dataTable != null && dataTable.Rows.Count > 0)
                        {
                            // KnS_KntLp is unboxed as Int16, so the column must be smallint.
                            int attrLp = (Int16)dataTable.Rows[0]["KnS_KntLp"];
                            if (person.AttriubteList != null && person.AttriubteList.Count() > 0)
                            {
                                foreach (RalroZa.Attribute attr in person.AttriubteList)
                                {
                                    // Contact attributes use the contact object type, the
                                    // customer's firm and number, the contact's Lp and
                                    // DEFAULT_EMPL as sub-Lp. With addForceSql left false, a
                                    // missing attribute goes through XLDodajAtrybut.
                                    saveAttributeValue(attr.Code, attr.Value, (int)GIDTypes.KONTRAHENCI_OSOBA_UPOWAZNIONA, gidFirma,
                                                        customerId, attrLp, (int)AttributeClassIDs.DEFAULT_EMPL);
                                }
                            }
                        }
                    }
                    else //Edytowanie osoby
                    {
                        // The edit overwrites every listed column, writing empty strings for
                        // missing text, and refreshes the modification time. The key is the
                        // customer number and the Lp.
                        string sql = @"
UPDATE [CDN].[KntOsoby]
   SET 
       [KnS_Upowazniona] = {2}
      ,[KnS_UpowaznionaZam] = {3}
      ,[KnS_Dzial] = '{4}'
      ,[KnS_Stanowisko] = '{5}'
      ,[KnS_Tytul] = '{6}'
      ,[KnS_Nazwa] = '{7}'
      ,[KnS_Telefon] = '{8}'
      ,[KnS_EMail] = '{9}'      
      ,[KnS_Notatki] = '{10}'
      ,[KnS_RolaDecyzyjna] = (Select isnull((select slw_id from cdn.slowniki where slw_kategoria = 'Role decyzyjne' and lower(slw_wartoscs) = '{11}'),0))
      ,[KnS_Fax] = '{12}'
      ,[KnS_TelefonK] = '{13}'
      ,[KnS_UpoDoK] = {14}
      ,[KnS_Archiwalny] = {15}      
      ,[KnS_CzasModyfikacji] = (SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),GETDATE()))
 WHERE KnS_KntNumer = {0} and KnS_KntLp = {1}";


                        // person.Lp.Value requires Lp to be set on this path.
                        string updateSql = string.Format(sql, customerId, person.Lp.Value, (person.ReceiveDocs == true ? 1 : 0), (person.PlaceOrders == true ? 1 : 0), getSqlString(person.Department), getSqlString(person.Workplace), getSqlString(person.Title), getSqlString(person.Name), getSqlString(person.Phone1), getSqlString(person.Mail), getSqlString(person.Notes), string.IsNullOrWhiteSpace(person.Role) ? "" : getSqlString(person.Role.ToLower()), getSqlString(person.Fax), getSqlString(person.Phone2), (person.AuthorizedToContacts == true ? 1 : 0), (person.IsArchive == true ? 1 : 0));

                        // Attributes are saved before the UPDATE, which runs last.
                        int attrLp = person.Lp.Value;
                        if (person.AttriubteList != null && person.AttriubteList.Count() > 0)
                        {
                            foreach (RalroZa.Attribute attr in person.AttriubteList)
                            {
                                saveAttributeValue(attr.Code, attr.Value, (int)GIDTypes.KONTRAHENCI_OSOBA_UPOWAZNIONA, gidFirma,
                                                    customerId, attrLp, (int)AttributeClassIDs.DEFAULT_EMPL);
                            }
                        }

                        execute(updateSql);
                    }
                }
            }
        }


        /// <summary>
        /// Links the customer to the employee whose akronim matches. It inserts a KntOpiekun row
        /// when the customer has none, and otherwise updates every row of that customer. An unknown
        /// employee throws.
        /// </summary>
        public static void addOrEditCustomerAssistant(int customerId, Customer customer)
        {
            if (customerId > 0 && customer.CustomerAssistant != null)
            {
                DataTable dataTablePracownik = getDataTable($"select Prc_GIDFirma, Prc_GIDNumer from cdn.PrcKarty with(nolock) where Prc_Akronim = '{getSqlString(customer.CustomerAssistant.Employee)}'");


                if (dataTablePracownik == null || dataTablePracownik.Rows.Count == 0)
                {
                    throw new Exception(string.Format("Brak pracownika o akronimie '{0}'", customer.CustomerAssistant.Employee));
                }
                else
                {
                    // Both GID parts are unboxed as Int32, so the columns must be int.
                    int projectEmployeeNumerGid = (Int32)dataTablePracownik.Rows[0]["Prc_GIDNumer"];
                    int projectEmployeeFirmaGid = (Int32)dataTablePracownik.Rows[0]["Prc_GIDFirma"];

                    // Dates are sent as yyyy-MM-dd and turned in SQL into day counts from the base
                    // date written there. DateFrom must have a value, and a missing DateTo uses
                    // the fixed end date in the query. The operator fields come from the operator
                    // with Ope_Ident ADMIN, and the time stamps are seconds since the other base
                    // date.
                    string sql = $@"
IF NOT EXISTS (select * from [CDN].[KntOpiekun] with(nolock) where KtO_KntNumer = {customerId})
	BEGIN
		--insert
		INSERT INTO [CDN].[KntOpiekun]
           ([KtO_KntTyp]
           ,[KtO_KntNumer]
           ,[KtO_KntLp]
           ,[KtO_PrcNumer]
           ,[KtO_DataOd]
           ,[KtO_DataDo]
           ,[KtO_Glowny]
           ,[KtO_OpeTyp]
           ,[KtO_OpeFirma]
           ,[KtO_OpeNumer]
           ,[KtO_OpeLp]
           ,[KtO_OpeTypM]
           ,[KtO_OpeFirmaM]
           ,[KtO_OpeNumerM]
           ,[KtO_OpeLpM]
           ,[KtO_Uwagi]
           ,[KtO_CzasPrzypisania]
           ,[KtO_CzasModyfikacji])
     VALUES
           (32
           ,{customerId}
           ,1
           ,{projectEmployeeNumerGid}
           ,(select datediff(day,convert(datetime,'1800-12-28',120),convert(datetime,'{customer.CustomerAssistant.DateFrom.Value.ToString("yyyy-MM-dd")}',120)))
           ,(select datediff(day,convert(datetime,'1800-12-28',120),convert(datetime,'{(!customer.CustomerAssistant.DateTo.HasValue ? "2058-01-19 00:00:00.000" : customer.CustomerAssistant.DateTo.Value.ToString("yyyy-MM-dd"))}',120)))
           ,0
           ,{(int)GIDTypes.PRACOWNICY}
           ,{projectEmployeeFirmaGid}
           ,(select Ope_GIDNumer from cdn.OpeKarty with(nolock) where Ope_Ident = 'ADMIN')
           ,(select Ope_GIDLp from cdn.OpeKarty with(nolock) where Ope_Ident = 'ADMIN')
           ,{(int)GIDTypes.PRACOWNICY}
           ,{projectEmployeeFirmaGid}
           ,(select Ope_GIDNumer from cdn.OpeKarty with(nolock) where Ope_Ident = 'ADMIN')
           ,(select Ope_GIDLp from cdn.OpeKarty with(nolock) where Ope_Ident = 'ADMIN')
           ,''
           ,(SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,GETDATE())))
           ,(SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,GETDATE()))))
	END
ELSE
	BEGIN
		--update
		UPDATE [CDN].[KntOpiekun] SET
		KtO_CzasModyfikacji = (SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,GETDATE()))),
		KtO_PrcNumer = {projectEmployeeNumerGid},
		KtO_DataOd = (select datediff(day,convert(datetime,'1800-12-28',120),convert(datetime,'{customer.CustomerAssistant.DateFrom.Value.ToString("yyyy-MM-dd")}',120))), 
		KtO_DataDo = (select datediff(day,convert(datetime,'1800-12-28',120),convert(datetime,'{(!customer.CustomerAssistant.DateTo.HasValue ? "2058-01-19 00:00:00.000" : customer.CustomerAssistant.DateTo.Value.ToString("yyyy-MM-dd"))}',120)))		
		WHERE KtO_KntNumer = {customerId}
	END";

                    execute(sql);
                }
            }
        }

        /// <summary>
        /// For each non-blank region path, links the customer to the region named by the path's
        /// last backslash segment. A region missing from cdn.Rejony throws with the full path. An
        /// existing link is left as it is.
        /// </summary>
        public static void addCustomerRegion(int customerId, Customer customer)
        {
            if (customerId > 0 && customer.CustomerRegions != null)
            {
                foreach (string region in customer.CustomerRegions)
                {
                    if (!string.IsNullOrWhiteSpace(region))
                    {
                        // EU\PL\North gives North, and a path without backslashes is used whole.
                        string[] regions = region.Split('\\');
                        string regionName = regions.Length == 1 ? regions[0] : regions[regions.Length - 1];

                        // The batch returns 1 after inserting, 2 when the link already exists and
                        // -1 when the region name is unknown. Only -1 is acted on.
                        DataTable dataTableRejCheck = getDataTable($@"
IF EXISTS (select * from cdn.Rejony with(nolock) where REJ_Nazwa = '{getSqlString(regionName)}')
	BEGIN
		IF NOT EXISTS (select * from cdn.KntRejony with(nolock) where KnR_KntNumer = {customerId} AND KnR_Rejon = (Select REJ_Id from cdn.Rejony with(nolock) where REJ_Nazwa = '{getSqlString(regionName)}'))
			BEGIN
				INSERT INTO cdn.KntRejony (KnR_KntTyp, KnR_KntNumer, KnR_Rejon, KnR_CzasPrzypisania) 
				VALUES (32, {customerId}, (Select REJ_Id from cdn.Rejony with(nolock) where REJ_Nazwa = '{getSqlString(regionName)}'), (SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME, GETDATE()))))

				SELECT 1
			END
        ELSE
            BEGIN
                SELECT 2
            END	
	END
ELSE
	BEGIN
		SELECT -1
	END");

                        if ((int)dataTableRejCheck.Rows[0][0] == -1)
                        {
                            throw new Exception($"Brak wskazanego rejonu '{region}'");
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Sets only the KntKarty flags that have values, all in one UPDATE. When none has a value,
        /// no SQL is sent. Each value is inserted with its default string formatting.
        /// </summary>
        public static void editCustomerType(int customerId, Customer customer)
        {
            if (customerId > 0 && customer.CustomerType != null)
            {
                List<string> fields = new List<string>();

                if (customer.CustomerType.Bankruptcy.HasValue)
                {
                    fields.Add(string.Format("Knt_StanPostep = {0}", customer.CustomerType.Bankruptcy.Value));
                }
                if (customer.CustomerType.BuyerAsTaxpayer.HasValue)
                {
                    fields.Add(string.Format("Knt_PodatnikiemNabywca = {0}", customer.CustomerType.BuyerAsTaxpayer.Value));
                }
                if (customer.CustomerType.Farmer.HasValue)
                {
                    fields.Add(string.Format("Knt_RolnikRyczaltowy = {0}", customer.CustomerType.Farmer.Value));
                }
                if (customer.CustomerType.LinkedUnit.HasValue)
                {
                    fields.Add(string.Format("Knt_Powiazany = {0}", customer.CustomerType.LinkedUnit.Value));
                }
                if (customer.CustomerType.Type.HasValue)
                {
                    fields.Add(string.Format("Knt_ExpoKraj = {0}", customer.CustomerType.Type.Value));
                }
                if (customer.CustomerType.VatPayer.HasValue)
                {
                    fields.Add(string.Format("Knt_PlatnikVat = {0}", customer.CustomerType.VatPayer.Value));
                }

                if (fields != null && fields.Count > 0)
                {
                    execute(string.Format("UPDATE cdn.KntKarty SET {0} WHERE Knt_GIDNumer = {1}", string.Join(",", fields), customerId));
                }
            }
        }


        /// <summary>
        /// Adds the customer to each requested group path it is not yet in. Paths are compared
        /// exactly, case-sensitively, with the backslash-joined names built by
        /// GetAllCustomersGroupPaths. A path that matches no group, or several groups, is skipped
        /// silently.
        /// </summary>
        public static void addCustomerToGroup(int customerId, Customer customer)
        {
            if (customerId > 0 && customer.CustomerGroups != null)
            {
                var existGroup = GetCustomerGroups(customerId);
                var allCustomersGroup = GetAllCustomersGroupPaths();

                Dictionary<int, string> allgroups = new Dictionary<int, string>();

                foreach (DataRow row in allCustomersGroup.Rows)
                {
                    // row[1] is the group number and row[0] its path. The number is the dictionary
                    // key, so a repeated number makes Add throw.
                    allgroups.Add((int)row[1], row[0].ToString());
                }

                List<string> existGroups = new List<string>();

                foreach (DataRow row in existGroup.Rows)
                {
                    existGroups.Add(row[0].ToString());
                }

                foreach (string customerGroup in customer.CustomerGroups)
                {
                    if (!string.IsNullOrWhiteSpace(customerGroup))
                    {
                        // Membership counts as present only when exactly one of the customer's
                        // current paths equals the requested one.
                        if (existGroups.Where(x => x == customerGroup).Count() != 1)
                        {
                            var gidGroup = allgroups.Where(x => x.Value == customerGroup).Select(x => x.Key).ToList();

                            // The path must resolve to exactly one group; on a match the
                            // membership row is inserted.
                            if (gidGroup.Count == 1)
                            {

                                AddCustomerToGroup(customerId, gidGroup[0]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stamps Knt_LastModL and Knt_LastModC of the card with the current seconds since the SQL
        /// base date, whatever the input holds, and prints the method name to the console.
        /// </summary>
        public static void FixCustomerMainAddress(int customerId, Customer customer)
        {
            Console.WriteLine("FixCustomerMainAddress");
            List<string> fields = new List<string>();

            if (!string.IsNullOrWhiteSpace(customer.CustomerName1))
            {
                fields.Add(string.Format("KnA_Nazwa1 = '{0}'", customer.CustomerName1.Replace("'", "''")));
            }

            if (!string.IsNullOrWhiteSpace(customer.CustomerName2))
            {
                fields.Add(string.Format("KnA_Nazwa2 = '{0}'", customer.CustomerName2.Replace("'", "''")));
            }

            if (!string.IsNullOrWhiteSpace(customer.CustomerName3))
            {
                fields.Add(string.Format("KnA_Nazwa3 = '{0}'", customer.CustomerName3.Replace("'", "''")));
            }

            //forced update
            execute($@"update cdn.KntKarty 
set
    Knt_LastModL = (SELECT DATEDIFF(s, CONVERT(DATETIME, '1990-01-01'), GETDATE())),
    Knt_LastModC = (SELECT DATEDIFF(s, CONVERT(DATETIME, '1990-01-01'), GETDATE()))
where Knt_GIDNumer = {customerId}");
        }

        public static DataTable GetAllCustomersGroupPaths()
        {
            // Returns one row per group (KnG_GIDTyp -32) with its full path and number. A cursor
            // walks each group up through KnG_GrONumer, prepending each akronim and a backslash
            // while the number is above -1, then strips the trailing backslash. Group B under A,
            // where A's parent number is below 0, gives A\B. The path starts at the highest
            // ancestor reached.
            return getDataTable($@"
declare @tempTb TABLE ([path] varchar(250), gid int)
declare @Gid int
DECLARE cur SCROLL CURSOR FOR
select KnG_GIDNumer
from cdn.KntGrupy with(nolock)
where KnG_GIDTyp = -32

OPEN cur
FETCH NEXT FROM cur into @Gid
WHILE @@FETCH_STATUS=0
BEGIN
declare @name varchar(1000)
declare @tempName varchar(100)
declare @mainGid int
set @mainGid = @Gid;
set @name = '';
while @Gid > -1
	BEGIN
		select @tempName = KnG_Akronim, @Gid = KnG_GrONumer from cdn.KntGrupy with(nolock) where KnG_GIDNumer = @Gid and KnG_GIDTyp = -32
		set @name = @tempName + '\' + @name		
	END

insert into @tempTb ([path], gid)
VALUES ((Select substring(@name, 1, LEN(@name) - 1)), @mainGid)

FETCH NEXT FROM cur into @Gid
END
CLOSE cur
DEALLOCATE cur 

Select * from @tempTb");
        }

        /// <summary>
        /// Builds paths the same way, but starts from the parent number of each membership row of
        /// the customer (KnG_GIDTyp 32). The result is the paths of the groups the customer belongs
        /// to, in the form addCustomerToGroup compares.
        /// </summary>
        private static DataTable GetCustomerGroups(int customerId)
        {
            return getDataTable(string.Format(@"
declare @tempTb TABLE ([path] varchar(250), gid int)
declare @Gid int
DECLARE cur SCROLL CURSOR FOR
select KnG_GrONumer
from cdn.KntGrupy with(nolock)
where KnG_GIDTyp = 32 and KnG_GIDNumer = {0}

OPEN cur
FETCH NEXT FROM cur into @Gid
WHILE @@FETCH_STATUS=0
BEGIN
declare @name varchar(1000)
declare @tempName varchar(100)
declare @mainGid int
set @mainGid = @Gid;
set @name = '';
while @Gid > -1
	BEGIN
		select @tempName = KnG_Akronim, @Gid = KnG_GrONumer from cdn.KntGrupy with(nolock) where KnG_GIDNumer = @Gid and KnG_GIDTyp = -32
		set @name = @tempName + '\' + @name		
	END

insert into @tempTb ([path], gid)
VALUES ((Select substring(@name, 1, LEN(@name) - 1)), @mainGid)

FETCH NEXT FROM cur into @Gid
END
CLOSE cur
DEALLOCATE cur 

Select * from @tempTb", customerId));
        }

        /// <summary>
        /// Inserts a membership row linking the customer card (type 32) to the group (type -32).
        /// The firm comes from the ADMIN operator, the akronim is copied from the card, and both
        /// time stamps are seconds since the SQL base date.
        /// </summary>
        private static void AddCustomerToGroup(int customerId, int groupId)
        {
            execute($@"
INSERT INTO [CDN].[KntGrupy]
           ([KnG_GIDTyp]
           ,[KnG_GIDFirma]
           ,[KnG_GIDNumer]
           ,[KnG_GIDLp]
           ,[KnG_GrOTyp]
           ,[KnG_GrOFirma]
           ,[KnG_GrONumer]
           ,[KnG_GrOLp]
           ,[KnG_Akronim]
           ,[KnG_CzasModyfikacji]
           ,[KnG_OpeNumer]
           ,[KnG_CzasZalozenia])
     VALUES
           ( 32
           ,(select Ope_GIDFirma from cdn.OpeKarty with(nolock) where Ope_Ident = 'ADMIN')
           ,{customerId}
           ,0
           ,-32
           ,(select Ope_GIDFirma from cdn.OpeKarty with(nolock) where Ope_Ident = 'ADMIN')
           ,{groupId}
           ,0
           ,(SELECT Knt_Akronim FROM cdn.KntKarty with(nolock) where Knt_GIDNumer = {customerId})
           ,(SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,GETDATE())))
           ,0
           ,(SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,GETDATE()))))");
        }


        /// <summary>
        /// Sets an attribute value on the object given by the four GID parts plus a sub-Lp. An
        /// existing row is updated when its value differs. A missing one is created either by a
        /// direct INSERT (addForceSql) or through XLDodajAtrybut.
        /// </summary>
        public static void saveAttributeValue(string attributeClassName, string attributeValue, int Atr_ObiTyp, int Atr_ObiFirma, int Atr_ObiNumer, Int32 Atr_ObiLp, Int32? Atr_ObiSubLp = null, bool addForceSql = false)
        {
            // The class is identified by its exact name, first match. A null sub-Lp counts as 0 in
            // the key.
            DataTable dataTable = getDataTable(string.Format("select ap.Atr_Wartosc, ap.[Atr_Id] from [CDN].[Atrybuty] ap where  "
                + Atr_ObiTyp.ToString() + "=ap.Atr_ObiTyp and "
                + Atr_ObiFirma.ToString() + "=ap.Atr_ObiFirma and "
                + Atr_ObiNumer.ToString() + "=ap.Atr_ObiNumer and "
                + Atr_ObiLp.ToString() + "=ap.Atr_ObiLp and "
                + Atr_ObiSubLp.GetValueOrDefault().ToString() + "=ap.Atr_ObiSubLp and ap.Atr_AtkId = (select top 1 Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='{0}')", getSqlString(attributeClassName)));


            if (dataTable.Rows.Count > 0)
            {
                // Values are compared as text, so an unchanged value sends no UPDATE. A null new
                // value writes an empty string.
                if (dataTable.Rows[0][0].ToString() != attributeValue)
                {
                    getDataTable("begin UPDATE  [CDN].[Atrybuty] SET [Atr_Wartosc] = '" + getSqlString(attributeValue) + "' WHERE [Atr_Id] = " + dataTable.Rows[0][1].ToString() + " end");
                }
            }
            else
            {
                if (addForceSql)
                {
                    int? attributeClassId = null;

                    // The direct insert needs the class id and a non-zero object number, and
                    // throws without either.
                    DataTable dataTable2 = getDataTable($@"SELECT TOP (1) [AtK_ID]  FROM[CDN].[AtrybutyKlasy] WITH(NOLOCK) WHERE[AtK_Nazwa] ='{getSqlString(attributeClassName)}'");

                    if (dataTable2.Rows.Count > 0)
                    {
                        attributeClassId = (int)dataTable2.Rows[0][0];
                    }

                    if (!attributeClassId.HasValue)
                    {
                        throw new Exception($"attributeClassId is null ({attributeClassName})");
                    }

                    if (Atr_ObiNumer == 0)
                    {
                        throw new Exception("Atr_ObiNumer jest wymagany");
                    }

                    // The trailing Atr_ columns are written as literal zeros. Placeholders {0} to
                    // {6} receive the object key, the class id and the value through
                    // ExecuteCommand.
                    string sql_query1 = @"INSERT INTO [CDN].[Atrybuty]
                                   ([Atr_ObiTyp]
                                   ,[Atr_ObiFirma]
                                   ,[Atr_ObiNumer]
                                   ,[Atr_ObiLp]
                                   ,[Atr_ObiSubLp]
                                   ,[Atr_AtkId]
                                   ,[Atr_Wartosc]
                                   ,[Atr_AtrTyp]
                                   ,[Atr_AtrFirma]
                                   ,[Atr_AtrNumer]
                                   ,[Atr_AtrLp]
                                   ,[Atr_AtrSubLp]
                                   ,[Atr_OptimaId]
                                   ,[Atr_Grupujacy])
                             VALUES
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,0
                                   ,0
                                   ,0
                                   ,0
                                   ,0
                                   ,0
                                   ,0)
                        ";

                    AxcDatabaseService.GetXLDataBase(true).ExecuteCommand(sql_query1, Atr_ObiTyp, Atr_ObiFirma, Atr_ObiNumer, Atr_ObiLp, Atr_ObiSubLp.GetValueOrDefault(), attributeClassId.Value, attributeValue);
                }
                else
                {
                    // Without addForceSql the API adds the attribute. Results 0 and 1 are
                    // accepted, the listed others throw, and unlisted codes pass silently.
                    XLAtrybutInfo_20251 attribInfo = new XLAtrybutInfo_20251();

                    attribInfo.Wersja = wersja;
                    attribInfo.GIDFirma = Atr_ObiFirma;
                    attribInfo.GIDLp = Atr_ObiLp;
                    attribInfo.GIDNumer = Atr_ObiNumer;
                    attribInfo.GIDTyp = Atr_ObiTyp;
                    attribInfo.GIDSubLp = Atr_ObiSubLp.GetValueOrDefault();
                    attribInfo.Klasa = attributeClassName;
                    attribInfo.Wartosc = attributeValue;
                    switch (cdn_api.cdn_api.XLDodajAtrybut(sesjaId, attribInfo))
                    {
                        case -1:
                            throw new Exception("brak sesji");
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            throw new Exception("błąd przy zakładaniu logout");
                        case 3:
                            throw new Exception("nie znaleziono obiektu");
                        case 4:
                            throw new Exception("nie znalezniono klasy atrybutu '" + attributeClassName + "'");
                        case 5:
                            throw new Exception("klasa nieprzypisana do definicji obiektu");
                        case 6:
                            throw new Exception("atrybut juz istnieje w kolejce");
                        case 7:
                            throw new Exception("błąd ADO Connection: " + attribInfo.sBlad);
                        case 8:
                            throw new Exception("błąd ADO: " + attribInfo.sBlad);
                        case 9:
                            throw new Exception(" brak zdefiniowanego obiektu");
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdzenie, czy zamówienie jest w buforze.
        /// </summary>
        /// <param name="salesOrderId">Numer GID zamówienia.</param>
        /// <returns>
        /// Zamówienie w buforze - TRUE
        /// W przeciwnym razie - FALSE 
        /// </returns>
        public static bool isSalesOrderInBuffor(int salesOrderId)
        {
            // True when any header row with this number has ZaN_Stan of 3 or less.
            DataTable dataTable = getDataTable(String.Format("select top 1 ZaN_Stan from cdn.zamnag where ZaN_GIDNumer = {0} and ZaN_Stan <= 3", salesOrderId));

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Token of the API transaction currently open in this process; an empty string means none.
        /// Being static, it allows one open transaction at a time, and a second TransactionBegin
        /// replaces the stored token.
        /// </summary>
        private static string TransactionToken = string.Empty;

        public static void TransactionBegin()
        {
            // Begins in mode 0 and keeps the token that the call returns in its info structure.
            TransactionExecute(0);
        }

        public static void TransactionCommit()
        {
            // Commit needs a stored token. It sends mode 1 with that token and clears it only
            // after TransactionExecute returns.
            if (string.IsNullOrWhiteSpace(TransactionToken))
            {
                throw new Exception("Pusty token - najpierw wywołaj TransactionStart");
            }

            TransactionExecute(1);
            TransactionToken = string.Empty;
        }

        public static void TransactionRollback()
        {
            // Rollback follows the same rules with mode 2.
            if (string.IsNullOrWhiteSpace(TransactionToken))
            {
                throw new Exception("Pusty token - najpierw wywołaj TransactionStart");
            }

            TransactionExecute(2);
            TransactionToken = string.Empty;
        }

        /// <summary>
        /// Every mode passes the current token, which is empty for a begin. The API result goes
        /// through AxcExceptionService.Validate before a begin token is stored, so if Validate
        /// throws, the stored token stays as it was.
        /// </summary>
        private static void TransactionExecute(int mode)
        {
            XLTransakcjaInfo_20251 info = new XLTransakcjaInfo_20251();
            info.Wersja = wersja;
            info.Tryb = mode;
            info.Token = TransactionToken;

            AxcExceptionService.Validate(ValidateFuntions.Transakcja, cdn_api.cdn_api.XLTransakcja(sesjaId, info));

            if (mode == 0) //begin
            {
                TransactionToken = info.Token;
            }
        }


        /// <summary>
        /// Ustawienie Platnosci z zamówienia
        /// </summary>
        /// <param name="documentId">Id Zamowienia</param>        
        /// <param name="paymentFormId">Forma platnosci</param>        
        /// <param name="procent">Procent. NOT SORTED!</param>        
        /// <param name="value">Wartosc platnosci</param>        
        /// <param name="tresc">Tresc</param>        
        /// <param name="opis">Opis</param>                
        /// <param name="currency">Waluta</param>        
        /// <param name="commission">'cdn.atrybuty' 'Atr_ObiTyp'=3109 'Atr_Wartosc'</param>        
        /// <returns></returns>
        public static AtomStoreEnums.ExitCode SetSalesOrderPayment(int documentId, int paymentFormId, int? procent, decimal? value, string tresc, string opis, string currency, DateTime? date, decimal? commission)
        {
            if (procent != null)
            {
                throw new Exception("TODO");
            }

            // In the FENVELIN modes, form 10 in a foreign currency becomes form 11 for EUR or 12
            // for USD, and any other currency throws. PLN, or no currency, keeps form 10.
            if ((IndividualModeType == IndividualModeTypes.FENVELIN_B2B) || (IndividualModeType == IndividualModeTypes.FENVELIN_B2C))
            {
                if (!string.IsNullOrWhiteSpace(currency) && (currency.Trim().ToUpper() != "PLN") && (paymentFormId == 10))
                {
                    if ((paymentFormId == 10) && (currency.Trim().ToUpper() == "EUR"))
                    {
                        paymentFormId = 11;
                    }
                    else if ((paymentFormId == 10) && (currency.Trim().ToUpper() == "USD"))
                    {
                        paymentFormId = 12;
                    }
                    else
                    {
                        throw new Exception("Błędna forma płatności/kurs: " + paymentFormId.ToString() + "/" + currency);
                    }
				}
            }

            int registryType;
            // The register and its type come from the configuration of the payment form.
            string registry = getRejstrByPaymentFrom(paymentFormId, out registryType);


            //default registry
            if ((IndividualModeType == IndividualModeTypes.FENVELIN_B2B) || (IndividualModeType == IndividualModeTypes.FENVELIN_B2C))
            {
                //polish credit resign
                if ((paymentFormId == 21) || ((paymentFormId == 22)))
                {
                    // In those modes, forms 21 and 22 with any currency drop the configured
                    // register, which forces the name search below.
                    if (!string.IsNullOrWhiteSpace(currency))
                    {
                        registry = null;
                    }
                }
            }

            // With no register but with a currency, a register name is built from the first twenty
            // characters of the form name, trimmed, plus a space and the currency. Form name
            // "Cash" with EUR gives "Cash EUR", which is matched with LIKE against register names.
            if (string.IsNullOrWhiteSpace(registry) && !string.IsNullOrWhiteSpace(currency))
            {

                Console.WriteLine("Brak domyślnego rejestru na formie płatności");

                DataTable deDt = getDataTable($"select top 1 SUBSTRING(Kon_Wartosc,0,21) from [CDN].[Konfig] where Kon_Komentarz ='Forma płatności' and Kon_Lp = {paymentFormId}");

                if (deDt != null && deDt.Rows.Count > 0)
                {
                    String nazwa = deDt.Rows[0][0].ToString().Trim();
                    Console.WriteLine("Forma płatności: " + nazwa);
                    if (!string.IsNullOrWhiteSpace(nazwa))
                    {
                        string nazwaRejestru = nazwa + " " + currency.Trim();

                        Console.WriteLine("Szukam rejestru o nazwie: " + nazwaRejestru);

                        DataTable getRegister = getDataTable($"select top 1 KAR_Seria, [KAR_Typ] from cdn.Rejestry where KAR_Nazwa like '{getSqlString(nazwaRejestru)}'");

                        if (getRegister != null && getRegister.Rows.Count > 0)
                        {
                            registry = getRegister.Rows[0][0].ToString().Trim();
                            registryType = Convert.ToInt32(getRegister.Rows[0][1]);
                        }

                    }
                }

               

            }

            Console.WriteLine("Rejestr: " + registry);


            // Still no register: the dedicated exit code is returned before any transaction is
            // opened.
            if (string.IsNullOrWhiteSpace(registry))
            {
                return AtomStoreEnums.ExitCode.SetSalesOrderPayment_NoRegistryByPaymentFormId;
            }

            int ZaN_KntFirma, ZaN_KnPTyp;
            string documentNumber;

            // The payer and the document number come from the order. A missing order gives a null
            // payer, and the entry is then written without customer fields.
            Nullable<int> Knt_GIDNumer = getPlatnikGUID(documentId, out ZaN_KntFirma, out ZaN_KnPTyp, out documentNumber);
            int resDodajZapis;
            try
            {
                // Everything from here runs inside one API transaction. The catch below rolls back
                // while a token is still set, then rethrows.
                TransactionBegin();

                XLZapisKasowyInfo_20251 zapisKasowy = new XLZapisKasowyInfo_20251();

                zapisKasowy.Wersja = wersja;
                zapisKasowy.Tryb = 2;
                zapisKasowy.Bufor = 0;

                if (!string.IsNullOrWhiteSpace(currency))
                {
                    zapisKasowy.WalutaRoz = currency;
                }

                if (value != null)
                {
                    // The amount is converted with the current culture's ToString.
                    zapisKasowy.Kwota = value.Value.ToString();
                }

                if (Knt_GIDNumer != null)
                {
                    zapisKasowy.KNTTyp = ZaN_KnPTyp;
                    zapisKasowy.KNTNumer = (int)Knt_GIDNumer;
                    zapisKasowy.KNTFirma = ZaN_KntFirma;
                }
                // Only the two cash register types set an operation; any other register type
                // leaves Operacja at its default.
                switch (registryType)
                {
                    case (int)AxcRegisterTypes.KasaKP:
                        zapisKasowy.Operacja = "KP";
                        break;
                    case (int)AxcRegisterTypes.KasaUK:
                        zapisKasowy.Operacja = "UK";
                        break;
                }

                Console.WriteLine("zapisKasowy.Operacja: " + zapisKasowy.Operacja);
                zapisKasowy.Kasa = registry;

                // A blank content falls back to the order's formatted document number.
                if (string.IsNullOrWhiteSpace(tresc))
                {
                    zapisKasowy.Tresc = documentNumber;
                }
                else
                {
                    zapisKasowy.Tresc = tresc;
                }

                zapisKasowy.Opis = opis;

                if (date != null)
                {
                    // The document date is computed by the database function [CDN].[Data].
                    zapisKasowy.DataDok = GetClarionDateTime_1800_12_28_day(date.Value);
                }

                // The entry's GID parts read for the commission attribute come from zapisKasowy
                // after this call.
                resDodajZapis = cdn_api.cdn_api.XLDodajZapis(sesjaId, 0, zapisKasowy);

                Console.WriteLine("XLDodajZapis: " + resDodajZapis);

                // Any failure rolls back first, which also clears the token, so the catch block
                // does not roll back again when the default case throws.
                if (resDodajZapis != 0)
                {
                    TransactionRollback();
                }

                // Known codes map to exit codes and return without a commit, the rollback having
                // already run.
                switch (resDodajZapis)
                {
                    case 0:
                        break;
                    case -1:
                        return AtomStoreEnums.ExitCode.UnknownErrorXL;
                    case 925:
                        return AtomStoreEnums.ExitCode.LicenseNotFound;
                    case 935:
                        return AtomStoreEnums.ExitCode.BeginTransactionError;
                    case 8034:
                        return AtomStoreEnums.ExitCode.SaveToDatabaseError;
                    case 8035:
                        return AtomStoreEnums.ExitCode.LockError;
                    case 8131:
                        return AtomStoreEnums.ExitCode.NoKP;
                    case 8156:
                        return AtomStoreEnums.ExitCode.AutoNumberZapError;
                    case 8157:
                        return AtomStoreEnums.ExitCode.RegistryDoesNotExist;
                    case 8158:
                        return AtomStoreEnums.ExitCode.InterityBaseError;
                    case 8174:
                        return AtomStoreEnums.ExitCode.RegisryTypeError;
                    case 8182:
                        return AtomStoreEnums.ExitCode.NoPaymentOnRegistry;
                    case 8309:
                        return AtomStoreEnums.ExitCode.KPRegistryWithoutCurrency;
                    case 8310:
                        return AtomStoreEnums.ExitCode.UKRegistryWithCurrency;
                    default:
                        throw new Exception("XLDodajZapis Returned: " + resDodajZapis);
                }

                // The commission attribute is added only when a commission is given and the
                // commission class setting is not blank. Any non-zero result throws, and the catch
                // rolls back the entry.
                if (commission != null && !string.IsNullOrWhiteSpace(RalroZa.Settings.AttributeName_Commision))
                {
                    XLAtrybutInfo_20251 attribute = new XLAtrybutInfo_20251();
                    attribute.Wersja = wersja;
                    attribute.GIDLp = zapisKasowy.GIDLp;
                    attribute.GIDNumer = zapisKasowy.GIDNumer;
                    attribute.GIDTyp = zapisKasowy.GIDTyp;
                    attribute.GIDFirma = zapisKasowy.GIDFirma;
                    attribute.Klasa = RalroZa.Settings.AttributeName_Commision;
                    attribute.Wartosc = commission.Value.ToString();

                    int attributeResult = cdn_api.cdn_api.XLDodajAtrybut(sesjaId, attribute);

                    if (attributeResult != 0)
                    {
                        string error = "blad";
                        bool systemError = false;

                        switch (attributeResult)
                        {
                            case -1:
                                error = "brak sesji";
                                systemError = true;
                                break;
                            case 2:
                                error = "błąd przy zakładaniu logout";
                                break;
                            case 3:
                                error = "nie znaleziono obiektu";
                                break;
                            case 4:
                                error = "nie znalezniono klasy atrybutu";
                                break;
                            case 5:
                                error = string.Format("Klasa '{0}' nieprzypisana do definicji obiektu typu ", attribute.Klasa);
                                break;
                            case 6:
                                error = "atrybut juz istnieje w kolejce";
                                break;
                            case 7:
                                error = "błąd ADO Connection";
                                break;
                            case 8:
                                error = "błąd ADO";
                                break;
                            case 9:
                                error = "brak zdefiniowanego obiektu";
                                break;
                            default:
                                error = string.Format("XLDodajAtrybut returned {0} (SysErr {1})", attributeResult, systemError);
                                break;
                        }

                        throw new Exception(error);
                    }
                }


                // Commit happens only after the entry and its attribute both succeeded.
                TransactionCommit();
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrWhiteSpace(TransactionToken))
                {
                    TransactionRollback();
                }
                throw;
            }

            Console.WriteLine("OK");
            return AtomStoreEnums.ExitCode.OK;
        }


        /// <summary>
        /// Writes one cash entry from a DocumentKB file through XLDodajZapis with the session from
        /// AxcService. It then may tag the entry with document and order number attributes and
        /// settle it against a trade document. No API transaction wraps these steps, so a later
        /// failure leaves the entry in place.
        /// </summary>
        public static AtomStoreEnums.ExitCode AddDocumentKB(String file)
        {
            if (File.Exists(file))
            {
                AxcCashReportItem docKB = LoadDocumentKB(file);
                if (docKB != null)
                {
                    XLZapisKasowyInfo_20251 zapisKasowy = new XLZapisKasowyInfo_20251();

                    zapisKasowy.Wersja = wersja;
                    zapisKasowy.Tryb = 2;
                    zapisKasowy.Bufor = 0;

                    zapisKasowy.Kwota = docKB.Amount.ToString();
                    zapisKasowy.Operacja = docKB.OperationCode;
                    zapisKasowy.Kasa = docKB.RegisterSymbol;

                    // An unknown customer throws unless the code is "JEDNORAZOWY", which is
                    // written without customer fields.
                    AxcGID customerGid = AxcCustomerSerivce.GetCustomerGIDByCode(docKB.CustomerCode);
                    if (customerGid != null)
                    {
                        zapisKasowy.KNTFirma = customerGid.GIDFirma;
                        zapisKasowy.KNTLp = customerGid.GIDLp;
                        zapisKasowy.KNTNumer = customerGid.GIDNumer;
                        zapisKasowy.KNTTyp = customerGid.GIDTyp;
                    }
                    else if (docKB.CustomerCode != "JEDNORAZOWY")
                    {
                        throw new Exception("Nie znaleziono kontrahenta o kodzie" + docKB.CustomerCode);
                    }
                    
                    if (!string.IsNullOrWhiteSpace(docKB.CurrencySymbol))
                    {
                        zapisKasowy.WalutaRoz = docKB.CurrencySymbol;
                    }

                    // Description2 already contains the file name, so both the description and the
                    // content carry it.
                    if (!string.IsNullOrWhiteSpace(docKB.Description2))
                    {
                        zapisKasowy.Opis = docKB.Description2;
                        zapisKasowy.Tresc = docKB.Description2;
                    }

                    // LoadDocumentKB always sets DocumentDate, defaulting to today, so both date
                    // fields get the same day number.
                    if (docKB.DocumentDate.HasValue)
                    {
                        zapisKasowy.DataDok = GetClarionDateTime_1800_12_28_day(docKB.DocumentDate.Value);
                        zapisKasowy.Data = GetClarionDateTime_1800_12_28_day(docKB.DocumentDate.Value); ;
                    }

                    if (!string.IsNullOrWhiteSpace(docKB.AccountNumber))
                    {
                        // AccountNo must be integer text, or Convert.ToInt32 throws.
                        zapisKasowy.OpeNumerW = Convert.ToInt32(docKB.AccountNumber);
                    }

                    int dodajZapisResult = cdn_api.cdn_api.XLDodajZapis(AxcService.SessionId, 0, zapisKasowy);

                    Console.WriteLine("XLDodajZapis SessionId: " + AxcService.SessionId);
                    Console.WriteLine("XLDodajZapis: " + dodajZapisResult);

                    // Same code mapping as SetSalesOrderPayment. Mapped failures return before the
                    // attribute and settlement steps.
                    switch (dodajZapisResult)
                    {
                        case 0:
                            break;
                        case -1:
                            return AtomStoreEnums.ExitCode.UnknownErrorXL;
                        case 925:
                            return AtomStoreEnums.ExitCode.LicenseNotFound;
                        case 935:
                            return AtomStoreEnums.ExitCode.BeginTransactionError;
                        case 8034:
                            return AtomStoreEnums.ExitCode.SaveToDatabaseError;
                        case 8035:
                            return AtomStoreEnums.ExitCode.LockError;
                        case 8131:
                            return AtomStoreEnums.ExitCode.NoKP;
                        case 8156:
                            return AtomStoreEnums.ExitCode.AutoNumberZapError;
                        case 8157:
                            return AtomStoreEnums.ExitCode.RegistryDoesNotExist;
                        case 8158:
                            return AtomStoreEnums.ExitCode.InterityBaseError;
                        case 8174:
                            return AtomStoreEnums.ExitCode.RegisryTypeError;
                        case 8182:
                            return AtomStoreEnums.ExitCode.NoPaymentOnRegistry;
                        case 8309:
                            return AtomStoreEnums.ExitCode.KPRegistryWithoutCurrency;
                        case 8310:
                            return AtomStoreEnums.ExitCode.UKRegistryWithCurrency;
                        default:
                            throw new Exception("XLDodajZapis Returned: " + dodajZapisResult);
                    }


                    // Each configured attribute class is created if needed and bound to HANDLOWE
                    // objects with Element 1 before the value is added. A blank setting or a blank
                    // number skips that attribute.
                    string attributeClass = SettingsManager.getConfigValueString("DocumentKbAttributeClass");
                    if (!string.IsNullOrWhiteSpace(attributeClass) && !string.IsNullOrWhiteSpace(docKB.DocumentNumber))
                    {
                        AxcAttributeService.Add(new AxcAttributeClass() { ClassType = AttributeClassTypes.KP_KW, Name = attributeClass }, true);
                        AxcAttributeService.AddObjectToClass(new SolleVik.Attribute.AxcAttribuuteClassToObject() { IdAtr = AxcAttributeService.GetAttributeClassId(attributeClass).Value, GidTyp = (int)GIDTypes.HANDLOWE, Element = 1 }, true);


                        AxcAttribute attribute = new AxcAttribute();
                        attribute.ClassName = attributeClass;
                        attribute.Value = docKB.DocumentNumber;
                        attribute.ObjectGID = new AxcGID();
                        attribute.ObjectGID.GIDLp = (short)zapisKasowy.GIDLp;
                        attribute.ObjectGID.GIDNumer = zapisKasowy.GIDNumer;
                        attribute.ObjectGID.GIDTyp = (short)zapisKasowy.GIDTyp;
                        attribute.ObjectGID.GIDFirma = zapisKasowy.GIDFirma;

                        // The add is passed to Util.RepeatWhenFails with the arguments 3 and 1000
                        // and a filter that accepts only SqlException number -2, the SqlClient
                        // timeout code. Other exceptions are not matched by that filter.
                        Util.RepeatWhenFails(() =>
                        {
                            AxcAttributeService.Add(attribute, true);
                        }, 3, 1000,
                        ex => ex is SqlException && (ex as SqlException).Number == -2);
                    }

                    attributeClass = SettingsManager.getConfigValueString("DocumentOrderKbAttributeClass");
                    if (!string.IsNullOrWhiteSpace(attributeClass) && !string.IsNullOrWhiteSpace(docKB.DocumentOrderNumber))
                    {
                        AxcAttributeService.Add(new AxcAttributeClass() { ClassType = AttributeClassTypes.KP_KW, Name = attributeClass }, true);
                        AxcAttributeService.AddObjectToClass(new SolleVik.Attribute.AxcAttribuuteClassToObject() { IdAtr = AxcAttributeService.GetAttributeClassId(attributeClass).Value, GidTyp = (int)GIDTypes.HANDLOWE, Element = 1 }, true);


                        AxcAttribute attribute = new AxcAttribute();
                        attribute.ClassName = attributeClass;
                        attribute.Value = docKB.DocumentOrderNumber;
                        attribute.ObjectGID = new AxcGID();
                        attribute.ObjectGID.GIDLp =(short) zapisKasowy.GIDLp;
                        attribute.ObjectGID.GIDNumer = zapisKasowy.GIDNumer;
                        attribute.ObjectGID.GIDTyp = (short)zapisKasowy.GIDTyp;
                        attribute.ObjectGID.GIDFirma = zapisKasowy.GIDFirma;

                        Util.RepeatWhenFails(() =>
                        {
                            AxcAttributeService.Add(attribute, true);
                        }, 3, 1000,
                        ex => ex is SqlException && (ex as SqlException).Number == -2);
                    }

                    // Settlement needs the DoSettleDocument setting and a document number, and
                    // that number must be numeric for Convert.ToInt32. An unknown trade document
                    // throws.
                    if (SettingsManager.getConfigValueBool("DoSettleDocument") == true && !string.IsNullOrWhiteSpace(docKB.DocumentNumber))
                    {
                        AxcGID tradeDocumentGid = AxcDocumentTradeService.GetTradeDocumentGID(Convert.ToInt32(docKB.DocumentNumber));
                        if (tradeDocumentGid == null)
                        {
                            throw new Exception("Nie znaleziono dokumentu do rozliczenia");
                        }

                        // GID1 is the trade document and GID2 the new cash entry. The settled
                        // amount is the entry's amount text.
                        XLGIDParaInfo_20251 gid = new XLGIDParaInfo_20251();
                        XLRozliczenieInfo_20251 info = new XLRozliczenieInfo_20251();

                        gid.Wersja = wersja;
                        gid.Tryb = 2;
                        gid.GID1Firma = tradeDocumentGid.GIDFirma;
                        gid.GID1Lp = tradeDocumentGid.GIDLp;
                        gid.GID1Numer = tradeDocumentGid.GIDNumer;
                        gid.GID1Typ = tradeDocumentGid.GIDTyp;
                        gid.GID2Firma = zapisKasowy.GIDFirma;
                        gid.GID2Lp = zapisKasowy.GIDLp;
                        gid.GID2Numer = zapisKasowy.GIDNumer;
                        gid.GID2Typ = zapisKasowy.GIDTyp;
                        info.Kwota = zapisKasowy.Kwota;
                        info.Wersja = wersja;
                        info.Tryb = 2;

                        int rozliczajRes = cdn_api.cdn_api.XLRozliczaj(AxcService.SessionId, gid, info);

                        // Any non-zero result throws with a message for the known codes, and with
                        // the raw number otherwise.
                        if (rozliczajRes != 0)
                        {
                            string error = "blad";
                            bool systemError = false;

                            switch (rozliczajRes)
                            {
                                case -1:
                                    error = "brak sesji";
                                    systemError = true;
                                    break;
                                case 2:
                                    error = "dokument  jest w edycji. Nie można rozliczać takiego dokumentu";
                                    break;
                                case 120:
                                    error = "błąd zapisu rozliczenia (błąd integralności bazy)";
                                    break;
                                case 925:
                                    error = "błąd autonumeracji";
                                    break;
                                case 935:
                                    error = "błąd zakładania transakcji";
                                    break;
                                case 1010:
                                    error = "błąd odczytu z tabeli TraPlat, Zapisy lub Dekrety";
                                    systemError = true;
                                    break;
                                case 8104:
                                    error = "niezgodne waluty dokumentów";
                                    break;
                                case 8105:
                                    error = "te same znaki na dokumentach przeznaczonych do rozliczenia";
                                    break;
                                case 8141:
                                    error = "jeden z dokumentów całkowicie rozliczony ";
                                    break;
                                default:
                                    error = string.Format("xlRozliczajRET returned {0} (SysErr {1})", rozliczajRes, systemError);
                                    break;
                            }

                            throw new Exception(error);
                        }
                    }
                    return AtomStoreEnums.ExitCode.OK;
                }
            }
            else
            {
                throw new Exception("Brak pliku: " + file);
            }
            throw new Exception("Nieprawidłowy plik XML");
        }

        /// <summary>
        /// Sprawdź, czy dany kraj jest w grupie UE.
        /// </summary>
        /// <param name="countryCode">Kod kraju</param>
        /// <returns></returns>
        public static bool isUE(String countryCode)
        {
            // True when a country in the 'UE' group has a code or name matching countryCode with
            // LIKE. A null argument becomes an empty pattern, which matches only empty values.
            DataTable dataTable = getDataTable(string.Format(@"SELECT TOP 1  * FROM [CDN].[GrupyKrajow] join [CDN].[KrajeCelne] on [GKr_ID]=[KPC_GKrID]   WHERE GKr_Kod like 'UE' and (KPC_Kod like '{0}' or KPC_Nazwa like '{0}')", getSqlString(countryCode)));

            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Znajdź, czy kontrahent jest płatnikiem VAT.
        /// </summary>
        /// <param name="customerId">Identyfikator GID kontrahenta.</param>
        /// <returns></returns>
        public static bool isVatPayer(int customerId)
        {
            // True when the card with this number has Knt_PlatnikVat = 1.
            DataTable dataTable = getDataTable(String.Format("select top 1 Knt_GIDNumer from cdn.KntKarty where Knt_GIDNumer = {0} and Knt_PlatnikVat=1", customerId));

            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sprawdź, czy dla danego kraju zdefiniowano lokalny NIP.
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public static bool isLocalNIP(String countryCode)
        {
            // True when the international data row for the country holds a non-empty NIP that does
            // not start with PL.
            DataTable dataTable = getDataTable(string.Format("SELECT TOP 1 [AID_Id] FROM [CDN].[WELBELIO_InternationalData] where AID_Kraj like '{0}' and AID_NIP is not null and AID_NIP not like 'PL%' and len(AID_NIP)>0", getSqlString(countryCode)));

            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Dodaj wartość stawki VAT zgodnie z jej ustawieniami.
        /// </summary>
        /// <param name="countryCode">Kod kraju.</param>
        /// <param name="group">Nazwa grupy stawki (jeżeli wystepuje gdzie) - null jeżeli nie ma ustawionej.</param>
        /// <returns></returns>
        public static Nullable<decimal> getVatFromInternationalData(string countryCode, out string group)
        {
            group = string.Empty;

            // Reads the first matching row. group stays empty when AID_GroupVAT is NULL.
            DataTable dataTable = getDataTable(string.Format("SELECT TOP 1 [AID_VAT], [AID_GroupVAT] FROM [CDN].[WELBELIO_InternationalData] where [AID_Kraj] like '{0}'", getSqlString(countryCode)));

            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return null;
            }

            if (dataTable.Rows[0]["AID_GroupVAT"] != DBNull.Value)
            {
                group = dataTable.Rows[0]["AID_GroupVAT"].ToString();
            }

            // AID_VAT must be a non-NULL decimal, or the unboxing cast throws.
            return (decimal)dataTable.Rows[0][0];
        }


        /// <summary>
        /// Decides whether order lines take one fixed VAT rate and group instead of their own tax
        /// data from the XML. set true means the returned rate and vatGroup apply, while set false
        /// with null leaves the lines to their XML values. Only the two FENVELIN modes can set it.
        /// </summary>
        public static Nullable<decimal> getVat(string countryCode, string nipPrefix, int customerId, out bool set, out string vatGroup)
        {
            // The rate returned in B2B mode for an EU customer without a local NIP who is not a
            // VAT payer.
            int unknownVat = 23;
            Nullable<decimal> vat = null;

            vatGroup = null;

            if (IndividualModeType == IndividualModeTypes.FENVELIN_B2C)
            {
                // B2C: an EU customer who is not a VAT payer gets the country's configured rate;
                // with none configured the method falls through to set false. Any other B2C
                // customer gets 0 in group C.
                if (isUE(countryCode) && !isVatPayer(customerId))
                {
                    vat = getVatFromInternationalData(countryCode, out vatGroup);
                    if (vat.HasValue)
                    {
                        set = true;
                        return vat;
                    }
                }
                else
                {
                    set = true;
                    vatGroup = "C";
                    return (decimal)0;
                }
            }
            else if (IndividualModeType == IndividualModeTypes.FENVELIN_B2B)
            {
                // B2B: the NIP prefix, or else the upper-cased country, decides. If both are blank
                // the prefix stays blank and the Polish branch is taken; a null prefix throws at
                // the ToUpper below.
                string prefiks = nipPrefix;
                if (string.IsNullOrWhiteSpace(prefiks) && !string.IsNullOrWhiteSpace(countryCode))
                {
                    prefiks = countryCode.Trim().ToUpper();
                }
                // Only PL is compared case-insensitively, and the other Polish spellings must
                // match exactly. Polish customers fall through to set false.
                if (!(prefiks.ToUpper() == "PL" || prefiks == "POL" || prefiks == "POLSKA" || prefiks == "POLAND" || string.IsNullOrWhiteSpace(prefiks)))
                { 
                    // EU with a local NIP: VAT payers get 0 in group C, others the configured rate
                    // or a fall-through. EU without a local NIP: payers get 0 in C, others 23 with
                    // no group. Outside the EU: 0 in group E. Prefix DE, no local NIP and a VAT
                    // payer give 0 and C.
                    if (isUE(prefiks))
                    {
                        if (isLocalNIP(prefiks))
                        {
                            if (isVatPayer(customerId))
                            {
                                set = true;
                                vatGroup = "C";
                                return (decimal)0;
                            }
                            else
                            {
                                //local UE, and non payer vat
                                vat = getVatFromInternationalData(prefiks, out vatGroup);
                                Console.WriteLine("Vat z InternationalData: " + vat + " - FENVELIN-B2B ");
                                if (vat.HasValue)
                                {
                                    set = true;
                                    return vat;
                                }
                            }
                        }
                        else
                        {
                            if (isVatPayer(customerId))
                            {
                                set = true;
                                vatGroup = "C";
                                return (decimal)0;
                            }

                            set = true;
                            return (decimal)unknownVat;
                        }
                    }
                    else
                    {
                        set = true;
                        vatGroup = "E";
                        return (decimal)0;
                    }
                }
            }


            set = false;
            return null;
        }

        /// <summary>
        /// Reads the IndividualMode setting on every access, trimmed and upper-cased, so
        /// "fenvelin-b2c" gives FENVELIN_B2C and any other text None. The setting must not be null.
        /// </summary>
        public static IndividualModeTypes IndividualModeType
        {
            get
            {
                if (RalroZa.Settings.IndividualMode.Trim().ToUpper() == "FENVELIN-B2C")
                {
                    return IndividualModeTypes.FENVELIN_B2C;
                }
                else if (RalroZa.Settings.IndividualMode.Trim().ToUpper() == "FENVELIN-B2B")
                {
                    return IndividualModeTypes.FENVELIN_B2B;
                }
                return IndividualModeTypes.None;
            }
        }

        /// <summary>
        /// B2C fixes gross (B) and B2B net (N). null lets loadFile take the flag from the XML.
        /// </summary>
        public static String getGrossNetFlag()
        {
            switch (IndividualModeType)
            {
                case IndividualModeTypes.FENVELIN_B2C:
                    return "B";
                case IndividualModeTypes.FENVELIN_B2B:
                    return "N";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Pobierz serię dokumentu - łączy obie wartości odpowiednio.
        /// </summary>
        /// <param name="countryCode">Kod kraju</param>
        /// <param name="serieCode">Numer serii dokumentu</param>      
        private static string getDocumentSerie(string countryCode, string serieCode)
        {
            // Joins country and series code, so DE and H give DEH.
            return string.Format("{0}{1}", countryCode, serieCode);
        }


        public enum IndividualModeTypes
        {
            None,
            FENVELIN_B2C,
            FENVELIN_B2B
        }


        /// <summary>
        /// Pobierz seri dokumentu zgodnie z założeniami FENVELIN B2B/FENVELIN B2C.
        /// </summary>
        /// <param name="countryCode"></param>
        /// <param name="nipPrefix"></param>
        /// <param name="customerId"></param>
        /// <param name="ExpoNorm">Norma eksportu.</param>
        /// <returns></returns>
        public static string getDocumentSerie(string countryCode, string nipPrefix, int customerId, out Nullable<int> ExpoNorm)
        {
            // Chooses the order series and export norm from the mode, the country, VAT-payer
            // status and EU membership. A non-positive customer, a blank country or mode None
            // gives null and a null norm. loadFile writes this norm to the header in place of the
            // one addOrUpdateCustomer returned.
            ExpoNorm = null;

            if (customerId > 0 && !string.IsNullOrWhiteSpace(countryCode))
            {
                if (IndividualModeType == IndividualModeTypes.FENVELIN_B2C)
                {
                    // B2C always uses series V after the country code. PL, compared exactly, is
                    // domestic, EU countries get UE_dowolnyVat and the rest pozaUE_dowolnyVat.
                    if (countryCode == "PL")
                    {
                        ExpoNorm = (int)ExpoNormTypes.Krajowy;
                        return getDocumentSerie(countryCode, "V");
                    }
                    else if (isUE(countryCode))
                    {
                        ExpoNorm = (int)ExpoNormTypes.UE_dowolnyVat;
                        return getDocumentSerie(countryCode, "V");
                    }

                    ExpoNorm = (int)ExpoNormTypes.pozaUE_dowolnyVat;
                    return getDocumentSerie(countryCode, "V");
                }
                else if (IndividualModeType == IndividualModeTypes.FENVELIN_B2B)
                {
                    // B2B: Polish customers get PLHV and the domestic norm. Among the rest, VAT
                    // payers get series H with UE_VatE inside the EU or pozaUE_VatE outside it.
                    // Non-payers get HV with UE_dowolnyVat inside the EU and H with pozaUE_VatE
                    // outside it. DE with a VAT payer gives DEH.
                    string prefiks = countryCode.Trim().ToUpper();

                    if ((prefiks == "PL" || string.IsNullOrWhiteSpace(prefiks)))//polish customers
                    {
                        ExpoNorm = (int)ExpoNormTypes.Krajowy;
                        return getDocumentSerie("PL", "HV");
                    }
                    else
                    {
                        if (isVatPayer(customerId))
                        {
                            if (isUE(countryCode))
                            {
                                ExpoNorm = (int)ExpoNormTypes.UE_VatE;
                                return getDocumentSerie(countryCode, "H");
                            }
                            else
                            {
                                ExpoNorm = (int)ExpoNormTypes.pozaUE_VatE;
                                return getDocumentSerie(countryCode, "H");
                            }
                        }
                        else
                        {

                            if (isUE(countryCode))
                            {
                                ExpoNorm = (int)ExpoNormTypes.UE_dowolnyVat;
                                return getDocumentSerie(countryCode, "HV");
                            }
                            else
                            {
                                ExpoNorm = (int)ExpoNormTypes.pozaUE_VatE;
                                return getDocumentSerie(countryCode, "H");
                            }
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Splits a tax-number text into prefix and number. "PL:123-456" gives PL and 123-456. "DE
        /// 123456789" gives DE and 123456789. "SK1234567890" gives SK and 1234567890. "123-45-6"
        /// gives an empty NIP, being shorter than 10 without dashes. "1234567890" comes back
        /// unchanged with an empty prefix. A null text throws at Length.
        /// </summary>
        public static String uncodeNip(String text, out String prefix)
        {
            if (text.Length > 3)
            {
                int index = text.IndexOf(':');
                // The colon must be neither first nor last.
                if (index > 0 && text.Length > index + 1)
                {
                    prefix = text.Substring(0, index).Trim();
                    return text.Substring(index + 1).Trim();
                }

                string[] s = text.Trim().Split(' ');

                // Only exactly two space-separated parts count. "DE 123 456" skips this form, then
                // goes through the letter test below and yields DE and "123 456".
                if (s.Length == 2)
                {
                    prefix = s[0].Trim();
                    return s[1].Trim();
                }
            }

            // Any two leading non-digit characters are taken as the prefix.
            if (text.Length > 2 && !Char.IsNumber(text[0]) && !Char.IsNumber(text[1]))
            {
                prefix = text.Substring(0, 2);
                return text.Substring(2).Trim();
            }

            if (text.Replace("-", "").Length < 10)
            {
                text = "";
            }
            
            prefix = String.Empty;
            return text;
        }


        /// <summary>
        /// Wczytaj dane do bazy danych DMSERP na podstawie FileXML.
        /// </summary>
        /// <param name="file">Plik XML zawierający dane.</param>
        /// <returns></returns>
        public static int loadFile(String file)
        {
            // Convenience overload that discards the foreign order number.
            String foreignNumber;
            return loadFile(file, out foreignNumber);
        }

        public static string GetForeingNumber(String fileXML)
        {
            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.Load(fileXML);
            // The XmlElement indexer returns null for a missing child, so a missing element on
            // this path throws NullReferenceException.
            return xmldoc.DocumentElement["OrderHeader"]["OrderNumber"]["BuyerOrderNumber"].InnerText;
        }

        public static int loadFile(String file, out String foreignNumber)
        {
            // Creates one sales order from the XML file. It resolves buyer, ship-to and payer
            // customers, opens the header with XLNowyDokumentZam, adds each line with
            // XLDodajPozycjeZam, stores attributes, closes the document and returns its GID
            // number. A failure inside the main try block closes the document in Delete mode and
            // rethrows. foreignNumber is set as soon as the buyer order number is read.
            foreignNumber = string.Empty;

            // getCustomerGID and the payment-form query use database directly, so it is created
            // here first.
            if (database == null)
            {
                database = new Database();
            }

            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberDecimalDigits = 2;

            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.Load(file);

            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();

            int docId = -1;

            XLDokumentZamNagInfo_20251 nagInfo = new XLDokumentZamNagInfo_20251();

            XLZamkniecieDokumentuZamInfo_20251 zamkniecie = new XLZamkniecieDokumentuZamInfo_20251();
            zamkniecie.Wersja = wersja;

            // SalesOrderAccept closes with mode 2; otherwise the order is closed into the buffer.
            // On failure the catch switches this same structure to Delete mode.
            if (RalroZa.Settings.SalesOrderAccept)
            {
                zamkniecie.TrybZamkniecia = 2;
            }
            else
            {
                zamkniecie.TrybZamkniecia = (int)AtomStoreEnums.CloseDocumentMode.ToBuffer;
            }

            nagInfo.Wersja = wersja;
            nagInfo.Tryb = 2;
            nagInfo.Typ = 6;

            bool internalOrder = false;
            bool processingByWarehouseAutomatically = false;
            string vatGroup = string.Empty;
            Nullable<decimal> vat = null;

            Nullable<AxcDocumentOrderResources> optimaMagazynType = null;

            // The resources setting is parsed case-insensitively into the enum and stored in
            // RezerwujZasoby. An unknown name throws here, before the try block, while no document
            // exists yet.
            if (!string.IsNullOrWhiteSpace(RalroZa.Settings.SalesOrderResources))
            {
                optimaMagazynType = (AxcDocumentOrderResources)Enum.Parse(typeof(AxcDocumentOrderResources), RalroZa.Settings.SalesOrderResources, true);
                if (optimaMagazynType.HasValue)
                {
                    nagInfo.RezerwujZasoby = (int)optimaMagazynType.Value;
                }
            }



            // Any exception inside this block triggers the Delete close in the catch at its end.
            try
            {
                #region OrderHeader


                //<OrderNumber> -> BuyerOrderNumber DokumentObcy
                XmlElement order = xmldoc.DocumentElement["OrderHeader"]["OrderNumber"]["BuyerOrderNumber"];

                // BuyerOrderNumber is mandatory. A missing element throws, which ends in the
                // Delete close.
                nagInfo.DokumentObcy = order.InnerText;
                foreignNumber = nagInfo.DokumentObcy;

                //<OrderHeaderNote> -> Comment1 Opis
                order = xmldoc.DocumentElement["OrderHeader"]["OrderHeaderNote"];

                if (order != null)
                {
                    nagInfo.Opis = order.InnerText;
                }

                //<OrderTransactionFeature> -> Comment2 Cecha
                order = xmldoc.DocumentElement["OrderHeader"]["OrderTransactionFeature"];

                if (order != null)
                {
                    nagInfo.Cecha = order.InnerText;
                }

                //OrderType - wewnętrzne <OrderTypeCoded>InternalOrder</OrderTypeCoded>

                if (xmldoc.DocumentElement["OrderHeader"]["OrderType"] != null && xmldoc.DocumentElement["OrderHeader"]["OrderType"]["OrderTypeCoded"] != null
                            && xmldoc.DocumentElement["OrderHeader"]["OrderType"]["OrderTypeCoded"].InnerText == "InternalOrder")
                {
                    // An internal order skips all customer, price, payment and VAT handling below.
                    internalOrder = true;
                    nagInfo.Wewnetrzne = (int)ZamKOrderTypes.Wewnetrzne;
                }

                #region waluta

                //<OrderCurrency><Currency><CurrencyCoded>PL</CurrencyCoded> -> Currency Waluta

                XmlElement ordCurr = null;

                // A missing link in the currency path throws inside this try and is ignored, so
                // the order goes without a currency.
                try
                {
                    ordCurr = xmldoc.DocumentElement["OrderHeader"]["OrderCurrency"]["Currency"]["CurrencyCoded"];
                }
                catch (Exception ex)
                {

                }

                // A currency also sets WspolnaWaluta to 1.
                if (ordCurr != null)
                {
                    nagInfo.Waluta = ordCurr.InnerText;
                    nagInfo.WspolnaWaluta = 1;
                    Console.WriteLine(nagInfo.Waluta);
                }

                // Header attributes gathered here are saved after the lines. For each name the
                // first value wins and blanks are skipped. A line attribute with the same name is
                // not saved on its line.
                Dictionary<string, string> atrybuty = new Dictionary<string, string>();


                if (xmldoc.DocumentElement["OrderHeader"]["NameValueSet"] != null)
                {
                    XmlElement setName = xmldoc.DocumentElement["OrderHeader"]["NameValueSet"]["SetName"];
                    if (setName != null)
                    {
                        if (setName.InnerText == "Attributes")
                        {
                            //NameValueSet//NameValuePair //atrybut
                            XmlElement atrybut = xmldoc.DocumentElement["OrderHeader"]["NameValueSet"]["ListOfNameValuePair"];
                            if (atrybut != null)
                            {
                                foreach (XmlNode atr in atrybut.ChildNodes)
                                {
                                    string name = getString(atr["Name"]);
                                    string val = getString(atr["Value"]);
                                    if (!(String.IsNullOrWhiteSpace(name) || String.IsNullOrWhiteSpace(val) || atrybuty.ContainsKey(name)))
                                    {
                                        atrybuty.Add(name, val);
                                    }

                                }
                            }
                        }
                    }
                }

                #endregion

                string warehouse = null;
                string warehouseDest = null;

                //<PartLocation> Magazyn
                order = xmldoc.DocumentElement["OrderHeader"]["PartLocation"];
                if (order != null)
                {
                    if (!String.IsNullOrWhiteSpace(order.InnerText))
                    {
                        warehouse = order.InnerText;
                    }
                }

				//<DestinationPartLocation> Magazyn docelowy
                order = xmldoc.DocumentElement["OrderHeader"]["DestinationPartLocation"];
                if (order != null)
                {
                    if (!String.IsNullOrWhiteSpace(order.InnerText))
                    {
                        warehouseDest = order.InnerText;
                    }
                }

				//<OrderTermsOfDelivery>
                //<TermsOfDeliveryFunctionCoded>OTHER</TermsOfDeliveryFunctionCoded>
                //<TermsOfDeliveryFunctionCodedOther>UPS - odbior w punkcie</TermsOfDeliveryFunctionCodedOther>
                bool nzSposobDost = false;
                // Errors in the delivery block are swallowed, missing elements included. The one
                // exception is the unknown-delivery error raised while CheckIfDeliveryExists is
                // on.
                try
                {
                    order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["TermsOfDeliveryFunctionCoded"];
                    // Only TermsOfDeliveryFunctionCoded OTHER, in any case, carries a delivery
                    // name, taken from the element that follows it.
                    if (order != null && order.InnerText.ToUpper() == "OTHER")
                    {
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["TermsOfDeliveryFunctionCodedOther"];
                        if (order != null)
                        {
                            nagInfo.SposobDst = order.InnerText;


                            if (RalroZa.Settings.CheckIfDeliveryExists)
                            {
                                // This lookup is parameterised. Zero matching names in cdn.Nazwy
                                // type 976 set nzSposobDost, so the catch rethrows.
                                List<SqlParameter> param = new List<SqlParameter>()
                                {
                                    new SqlParameter("@SposobDst", nagInfo.SposobDst)
                                };

                                DataTable dtCheckDeliveryExists = AxcDatabaseService.GetDataTable($"select count(*) from cdn.Nazwy where Naz_GIDTyp = 976 and Naz_Nazwa = @SposobDst",
                                    param);

                                if ((int)dtCheckDeliveryExists.Rows[0][0] == 0)
                                {
                                    nzSposobDost = true;
                                    throw new Exception($"Sposob dostawy '{nagInfo.SposobDst}' nie istnieje w XL");
                                }
                            }
                        }


                        // For the access-point delivery code compared here, the point's ID, name,
                        // street, city, region and postal code are required, and country and
                        // county are optional. Each goes in under a key from SettingsAttributes.
                        // Dictionary.Add throws on a repeated key, the catch swallows it, and the
                        // entries added before it remain.
                        if (nagInfo.SposobDst != null && nagInfo.SposobDst.ToUpper() == "UPS-AP")
                        {
                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["ExternalAddressID"];
                            string upsAccessPointID = order.InnerText;
                            atrybuty.Add(SettingsAttributes.Default.UpsAccessPointID, upsAccessPointID);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["Name1"];
                            string upsAccessPointName = order.InnerText;
                            atrybuty.Add(SettingsAttributes.Default.UpsAccesPointName, upsAccessPointName);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["Street"];
                            string upsAccessPointAddress = order.InnerText;
                            atrybuty.Add(SettingsAttributes.Default.UpsAccessPointAddress, upsAccessPointAddress);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["City"];
                            string upsAccessPointCity = order.InnerText;
                            atrybuty.Add(SettingsAttributes.Default.UpsAccessPointCity, upsAccessPointCity);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["Region"];
                            string upsAccessPointRegion = order.InnerText;
                            atrybuty.Add(SettingsAttributes.Default.UpsAccessPointRegion, upsAccessPointRegion);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["PostalCode"];
                            string upsAccessPointZipCode = order.InnerText;
                            atrybuty.Add(SettingsAttributes.Default.UpsAccessPointZipCode, upsAccessPointZipCode);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["Country"];
                            if (order != null)
                            {
                                string upsAccessPointCountry = order.InnerText;
                                atrybuty.Add(SettingsAttributes.Default.UpsAccessPointCountry, upsAccessPointCountry);
                            }

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderTermsOfDelivery"]["Location"]["NameAddress"]["County"];
                            if (order != null)
                            {
                                string upsAccessPointCounty = order.InnerText;
                                atrybuty.Add(SettingsAttributes.Default.UpsAccessPointCountry, upsAccessPointCounty);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (nzSposobDost && RalroZa.Settings.CheckIfDeliveryExists)
                    {
                        throw;
                    }
                }

                String country = string.Empty;
                String prefix = string.Empty;
                Nullable<int> expoNorm = null;

                int ID_kontrahenta = 0;


                #region Customer info

                // Customer handling runs only for orders that are not internal.
                if (!internalOrder)
                {
                    //OrderParty//BuyerParty//Party//PartyID//Identifier
                    order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["PartyID"]["Identifier"]["Ident"];
                    // A buyer identifier is required; without one the import fails.
                    if (order != null && order.InnerText.Length > 0)
                    {
                        string customerCode = order.InnerText;

                        // Name1, Name2 and PostalCode are read without null checks and must exist;
                        // the other parts are optional.
                        string customerName1 = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Name1"].InnerText;
                        string customerName2 = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Name2"].InnerText;

                        string customerName3 = string.Empty;
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Name3"];
                        if (order != null)
                        {
                            customerName3 = order.InnerText;
                        }

                        string street = string.Empty;
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Street"];
                        if (order != null)
                        {
                            street = order.InnerText;
                        }

                        string houseNumber = string.Empty;
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["HouseNumber"];
                        if (order != null)
                        {
                            houseNumber = order.InnerText;
                        }

                        string floorNumber = string.Empty;
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["FloorNumber"];
                        if (order != null)
                        {
                            floorNumber = order.InnerText;
                        }

                        string zipCode = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["PostalCode"].InnerText;

                        string city = getString(xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["City"]);

                        // The country is trimmed and upper-cased; it later drives the series and
                        // VAT decisions.
                        country = getString(xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Country"]["CountryCoded"]);
                        if(!string.IsNullOrWhiteSpace(country))
                        {
                            country = country.Trim().ToUpper();
                        }
                        string province = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Province"]?.InnerText;
                        string county = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["County"]?.InnerText;
                        string community = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["NameAddress"]["Community"]?.InnerText;

                        //<OrderParty><BuyerParty><Party><ListOfIdentifier><Identifier><Agency><AgencyCodedOther> NIP
                        string strNip = string.Empty;
                        // Only the first Identifier is examined. When its agency is NIP, uncodeNip
                        // fills the shared prefix variable, which the series and VAT decisions
                        // also use. Without it the prefix stays empty.
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["ListOfIdentifier"]["Identifier"]["Agency"]["AgencyCodedOther"];
                        if (order != null && order.InnerText == "NIP")
                        {
                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["ListOfIdentifier"]["Identifier"]["Ident"];
                            strNip = uncodeNip(order.InnerText, out prefix);
                        }

                        string customerContactName = getString(xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["OrderContact"]["Contact"]["ContactName"]);

                        string phone = string.Empty;
                        string email = string.Empty;
                        string gsm = string.Empty;
                        // The contact list must exist. For each contact type, the last entry wins.
                        foreach (XmlNode node in xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BuyerParty"]["Party"]["OrderContact"]["Contact"]["ListOfContactNumber"].ChildNodes)
                        {
                            switch (getString(node["ContactNumberTypeCoded"]))
                            {
                                case "TelephoneNumber":
                                    phone = getString(node["ContactNumberValue"]);
                                    break;
                                case "EmailAddress":
                                    email = getString(node["ContactNumberValue"]);
                                    break;
                                case "MobileNumber":
                                    gsm = getString(node["ContactNumberValue"]);
                                    break;

                            }
                        }

                        // AllowEdit is always true here, because this branch runs only when
                        // internalOrder is false.
                        Customer buyerParty = new Customer()
                        {
                            CustomerCode = customerCode,
                            CustomerName1 = customerName1,
                            CustomerName2 = customerName2,
                            CustomerName3 = customerName3,
                            CustomerNIP = strNip,
                            CustomerNIPPrefix = prefix,
                            Country = country,
                            City = city,
                            Street = generateFullStreetString(street, floorNumber, houseNumber),
                            ZipCode = zipCode,
                            Province = province,
                            County = county,
                            Community = community,
                            Email = email,
                            PhoneNumber1 = phone,
                            GSM = gsm,
                            AllowEdit = !internalOrder
                        };


                        // CustomerGroupLimit is passed as the default group path for new cards.
                        // The expoNorm returned here is overwritten by getDocumentSerie below.
                        addOrUpdateCustomer(buyerParty, out ID_kontrahenta, null, RalroZa.Settings.CustomerGroupLimit, null, null, out expoNorm);
                        nagInfo.Akronim = customerCode;

                        // The contact is matched by name; a new name inserts a contact.
                        if (!string.IsNullOrWhiteSpace(customerContactName))
                        {
                            addOrUpdateKntCustomerContact(nagInfo.Akronim, customerContactName, email);
                        }
                    }
                    else
                    {
                        throw new Exception("Brak kontrahenta w pliku xml");
                    }

                    // The series replaces the header default only when one was chosen.
                    String serie = getDocumentSerie(country, prefix, ID_kontrahenta, out expoNorm);
                    if (!string.IsNullOrWhiteSpace(serie))
                    {
                        nagInfo.ZamSeria = serie;
                    }

                    Console.WriteLine("nagInfo.KodRodzajuTransakcji: " + nagInfo.KodRodzajuTransakcji);
                }

                // With no norm the header gets -1, the value of ExpoNormTypes.ZKratyKontrahenta.
                if (expoNorm.HasValue)
                {
                    nagInfo.ExpoNorm = expoNorm.Value;
                    Console.WriteLine("ExpoNorm: " + expoNorm.Value);
                }
                else
                {
                    nagInfo.ExpoNorm = -1;
                }

                if (!string.IsNullOrWhiteSpace(warehouse))
                {
                    nagInfo.Magazyn = warehouse;
                }

                if (!string.IsNullOrWhiteSpace(warehouseDest))
                {
                    nagInfo.MagazynW = warehouseDest;
                }

                //OrderParty//ShipToParty//Party//PartyID//Identifier -> DestinationIdentifier AkronimDocelowego
                //OrderParty//ShipToParty//Party//PartyID//Identifier//Ident
                //OrderParty//ShipToParty//Party//ListOfIdentifier//Identifier//Agency//AgencyCodedOther = Address

                if (internalOrder == false)
                {
                    // Ship-to is optional; when present, its code becomes AkronimDocelowego.
                    order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["PartyID"]["Identifier"]["Ident"];
                    if (order != null && order.InnerText.Length > 0)
                    {
                        nagInfo.AkronimDocelowego = order.InnerText;

                        string shipmentAdressId = string.Empty;

                        // The last Identifier whose agency is Address supplies the shipping
                        // address code. An Identifier without an Agency element throws.
                        foreach (XmlNode childNode in xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["ListOfIdentifier"].ChildNodes)
                        {
                            if (getString(childNode["Agency"]["AgencyCodedOther"]) == "Address")
                            {
                                shipmentAdressId = getString(childNode["Ident"]);
                                shipmentAdressId.ToString();
                            }
                        }

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Name1"];
                        string destinationName1 = getString(order);

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Name2"];
                        string destinationName2 = "";
                        if (order != null)
                        {
                            destinationName2 = getString(order);
                        }

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Name3"];
                        string destinationName3 = "";
                        if (order != null)
                        {
                            destinationName3 = order.InnerText;
                        }

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Street"];
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Street"];
                        string destinationStreet = getString(order);

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["HouseNumber"];
                        string destinationHouseNumber = getString(order);

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["FloorNumber"];
                        string destinationFloorNumber = getString(order);

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["PostalCode"];
                        string destinationPostalCode = getString(order);

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["City"];
                        string destinationCity = getString(order);

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Country"]["CountryCoded"];
                        string destinationcountry = getString(order);

                        string destinationProvince = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Province"]?.InnerText;
                        string destinationCounty = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["County"]?.InnerText;
                        string destinationCommunity = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["NameAddress"]["Community"]?.InnerText;

                        //<OrderParty><ShipToParty><Party><ListOfIdentifier><Identifier><Agency><AgencyCodedOther> NIP
                        string destinationNip = string.Empty;

                        order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["ListOfIdentifier"]["Identifier"]["Agency"]["AgencyCodedOther"];
                        string destinationNipPrefix = string.Empty;

                        if (order != null && order.InnerText == "NIP")
                        {
                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["ListOfIdentifier"]["Identifier"]["Ident"];
                            destinationNip = uncodeNip(order.InnerText, out destinationNipPrefix);
                        }

                        string destinationCustomerContactName = getString(xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["OrderContact"]["Contact"]["ContactName"]);

                        string destinationPhone = string.Empty;
                        string destinationEmail = string.Empty;
                        string destinationGsm = string.Empty;

                        foreach (XmlNode node in xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["ShipToParty"]["Party"]["OrderContact"]["Contact"]["ListOfContactNumber"].ChildNodes)
                        {
                            switch (getString(node["ContactNumberTypeCoded"]))
                            {
                                case "TelephoneNumber":
                                    destinationPhone = getString(node["ContactNumberValue"]);
                                    break;
                                case "EmailAddress":
                                    destinationEmail = getString(node["ContactNumberValue"]);
                                    break;
                                case "MobileNumber":
                                    destinationGsm = getString(node["ContactNumberValue"]);
                                    break;
                            }
                        }

                        // A ship-to code different from the buyer's is treated as a customer card
                        // of its own. The same code as the buyer's becomes a shipping address on
                        // the buyer's card instead.
                        if (nagInfo.AkronimDocelowego != nagInfo.Akronim)
                        {
                            int customerId;
                            Nullable<int> xvat;
                            addOrUpdateCustomer(new Customer()
                            {
                                CustomerCode = nagInfo.AkronimDocelowego,
                                CustomerName1 = destinationName1,
                                CustomerName2 = destinationName2,
                                CustomerName3 = destinationName3,
                                CustomerNIP = destinationNip,
                                CustomerNIPPrefix = destinationNipPrefix,
                                Country = destinationcountry,
                                City = destinationCity,
                                Street = generateFullStreetString(destinationStreet, destinationFloorNumber, destinationHouseNumber),
                                ZipCode = destinationPostalCode,
                                Province = destinationProvince,
                                County = destinationCounty,
                                Community = destinationCommunity,
                                Email = destinationEmail,
                                PhoneNumber1 = destinationPhone,
                                GSM = destinationGsm,
                                AllowEdit = !internalOrder
                            }, out customerId, null, RalroZa.Settings.CustomerGroupLimit, null, null, out xvat);

                            if (!string.IsNullOrWhiteSpace(destinationCustomerContactName))
                            {
                                addOrUpdateKntCustomerContact(nagInfo.AkronimDocelowego, destinationCustomerContactName, destinationEmail);
                            }
                        }
                        else //dodawanie jako podmiot docelowy
                        {
                            // The address code is the Address identifier if there is one,
                            // otherwise the akronim. IsShipment true makes the lookup search
                            // shipping addresses with that code.
                            CustomerAddress customerAddress = new CustomerAddress()
                            {
                                Code = String.IsNullOrEmpty(shipmentAdressId) ? nagInfo.AkronimDocelowego : shipmentAdressId,
                                Name1 = destinationName1,
                                Name2 = destinationName2,
                                Name3 = destinationName3,
                                Country = destinationcountry,
                                City = destinationCity,
                                Street = generateFullStreetString(destinationStreet, destinationFloorNumber, destinationHouseNumber),
                                ZipCode = destinationPostalCode,
                                Province = destinationProvince,
                                County = destinationCounty,
                                Community = destinationCommunity,
                                Email = destinationEmail,
                                PhoneNumber1 = destinationPhone,
                                GSM = destinationGsm,
                                IsShipment = true
                            };


                            short KnA_GIDTyp = 0;
                            int KnA_GIDFirma = 0;
                            int KnA_GIDNumer = 0;
                            short KnA_GIDLp = 0;
                            // fromLoadXml true keeps the id-based setting from applying here.
                            addOrUpdateCustomerAddress(ID_kontrahenta, string.Empty, customerAddress, out KnA_GIDTyp, out KnA_GIDFirma, out KnA_GIDNumer, out KnA_GIDLp, true);

                            // Only a found or created address is linked to the header through the
                            // Adw fields.
                            if (KnA_GIDNumer > 0)
                            {
                                nagInfo.AdwFirma = KnA_GIDFirma;
                                nagInfo.AdwLp = KnA_GIDLp;
                                nagInfo.AdwNumer = KnA_GIDNumer;
                                nagInfo.AdwTyp = KnA_GIDTyp;
                            }
                        }
                    }

                    //OrderParty//BillToParty//Party//PartyID//Identifier//Ident -> płatnik
                    order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["PartyID"]["Identifier"]["Ident"];
                    // The payer is created or updated only when its code differs from both buyer
                    // and ship-to. In every case its GID then fills KnPTyp and KnPNumer, and an
                    // unknown code throws in getCustomerGID.
                    if (order != null && order.InnerText.Length > 0)
                    {
                        string billToCode = order.InnerText;

                        if (billToCode != nagInfo.AkronimDocelowego && billToCode != nagInfo.Akronim)
                        {
                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Name1"];
                            string billToName1 = getString(order);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Name2"];
                            string billToName2 = getString(order);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Name3"];
                            string billToName3 = getString(order);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Street"];
                            string billToStreet = getString(order);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["HouseNumber"];
                            string billToHouseNumber = getString(order);

                            string billToFloorNumber = string.Empty;
                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["FloorNumber"];
                            if (order != null)
                            {
                                billToFloorNumber = order.InnerText;
                            }

                            string billToPostalCode = string.Empty;
                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["PostalCode"];
                            if (order != null)
                            {
                                billToPostalCode = order.InnerText;
                            }

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["City"];
                            string billToCity = getString(order);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Country"]["CountryCoded"];

                            string billToProvince = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Province"]?.InnerText;
                            string billToCounty = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["County"]?.InnerText;
                            string billToCommunity = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["NameAddress"]["Community"]?.InnerText;

                            // order still points at CountryCoded, since the three lines above read
                            // their values directly.
                            string billToCountry = getString(order);

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["ListOfIdentifier"]["Identifier"]["Agency"]["AgencyCodedOther"];
                            string billToNip = string.Empty;
                            string billToNipPrefix = string.Empty;

                            if (order != null && order.InnerText == "NIP")
                            {
                                order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["ListOfIdentifier"]["Identifier"]["Ident"];
                                billToNip = uncodeNip(order.InnerText, out billToNipPrefix);
                            }

                            order = xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["OrderContact"]["Contact"]["ContactName"];
                            string billToContactName = getString(order);

                            string billToPhone = string.Empty;
                            string billToEmail = string.Empty;
                            string billToGsm = string.Empty;

                            foreach (XmlNode node in xmldoc.DocumentElement["OrderHeader"]["OrderParty"]["BillToParty"]["Party"]["OrderContact"]["Contact"]["ListOfContactNumber"].ChildNodes)
                            {
                                switch (getString(node["ContactNumberTypeCoded"]))
                                {
                                    case "TelephoneNumber":
                                        billToPhone = getString(node["ContactNumberValue"]);
                                        break;
                                    case "EmailAddress":
                                        billToEmail = getString(node["ContactNumberValue"]);
                                        break;
                                    case "MobileNumber":
                                        billToGsm = getString(node["ContactNumberValue"]);
                                        break;
                                }
                            }

                            int billToCustomerId;
                            Nullable<int> billToExpoNorm;
                            addOrUpdateCustomer(new Customer()
                            {
                                CustomerCode = billToCode,
                                CustomerName1 = billToName1,
                                CustomerName2 = billToName2,
                                CustomerName3 = billToName3,
                                CustomerNIP = billToNip,
                                CustomerNIPPrefix = billToNipPrefix,
                                Country = billToCountry,
                                City = billToCity,
                                Street = generateFullStreetString(billToStreet, billToFloorNumber, billToHouseNumber),
                                ZipCode = billToPostalCode,
                                Province = billToProvince,
                                County = billToCounty,
                                Community = billToCommunity,
                                Email = billToEmail,
                                PhoneNumber1 = billToPhone,
                                GSM = billToGsm,
                                AllowEdit = !internalOrder
                            }, out billToCustomerId, null, RalroZa.Settings.CustomerGroupLimit, null, null, out billToExpoNorm);

                            if (!string.IsNullOrWhiteSpace(billToContactName))
                            {
                                addOrUpdateKntCustomerContact(billToCode, billToContactName, billToEmail);
                            }
                        }

                        int billToGIDFirma = 0;
                        int billToGIDNumer = 0;
                        int billToGIDTyp = 0;
                        int billToGIDLp = 0;
                        getCustomerGID(billToCode, out billToGIDTyp, out billToGIDFirma, out billToGIDNumer, out billToGIDLp);
                        nagInfo.KnPTyp = billToGIDTyp;
                        nagInfo.KnPNumer = billToGIDNumer;
                    }

                    #region Finances

                    bool isXmlPaymentDays = false;
                    // A numeric NetDaysDue sets the payment term. A missing path throws inside
                    // this try and is ignored.
                    try
                    {
                        //<PaymentTerms>
                        //	<PaymentTerm>
                        //		<PaymentTermDetails>
                        //			<Discounts><NetDaysDue>30</NetDaysDue>
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderPaymentInstructions"]["PaymentInstructions"]["PaymentTerms"]["PaymentTerm"]["PaymentTermDetails"]["Discounts"]["NetDaysDue"];
                        int paymentDays = 0;

                        if (int.TryParse(order.InnerText, out paymentDays))
                        {
                            nagInfo.TerminPlatnosci = paymentDays;
                            isXmlPaymentDays = true;
                        }
                    }
                    catch (Exception ex)
                    {

                    }

                    Console.WriteLine("isXmlPaymentDays {0}", isXmlPaymentDays);

                    // Without an XML term, the payer's Knt_LimitOkres is used when the setting or
                    // a FENVELIN mode asks for it. KnPNumer is 0 without a payer, and the query
                    // then finds no card.
                    if (!isXmlPaymentDays)
                    {
                        if (RalroZa.Settings.SalesOrderPaymentDaysCustomer || IndividualModeType == IndividualModeTypes.FENVELIN_B2B
                            || IndividualModeType == IndividualModeTypes.FENVELIN_B2C)
                        {
                            DataTable dtLimitOkres = getDataTable($"select top 1 Knt_LimitOkres from cdn.KntKarty with(nolock) where Knt_GIDNumer={nagInfo.KnPNumer}");
                            if (dtLimitOkres != null && dtLimitOkres.Rows.Count > 0)
                            {
                                // Knt_LimitOkres is read as Int16, so the column must be smallint.
                                nagInfo.TerminPlatnosci = dtLimitOkres.Rows[0].Field<Int16>(0);
                            }
                            Console.WriteLine("nagInfo.TerminPlatnosci {0}", nagInfo.TerminPlatnosci);
                        }

                    }

                    // Maps each payment form's name, its first twenty characters trimmed, to its
                    // number. A repeated name keeps its first number.
                    Dictionary<string, int> formyPlatnosci = new Dictionary<string, int>();
                    String sqlString = "select  Kon_Lp, SUBSTRING(Kon_Wartosc,0,21) from [CDN].[Konfig] where Kon_Komentarz ='Forma płatności'";

                    database.setSqlString(sqlString);
                
                    SqlDataReader dataReader = database.get();
                    DataTable dataTable = new DataTable();
                    dataTable.Load(dataReader);

                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (!formyPlatnosci.ContainsKey(row[1].ToString().Trim()))
                        {
                            formyPlatnosci.Add(row[1].ToString().Trim(), Convert.ToInt32(row[0].ToString()));
                        }
                    }

                    order = null;

                    try
                    {
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderPaymentInstructions"]["PaymentInstructions"]["PaymentTerms"]["PaymentTerm"]["PaymentTermCoded"];
                    }
                    catch (Exception ex)
                    {

                    }

                    if (order != null)
                    {
                        // BankTransfer maps straight to form 20. Other texts are looked up by
                        // exact name, and an unknown name leaves FormaPl unset.
                        if (order.InnerText == "BankTransfer")
                        {
                            nagInfo.FormaPl = 20;
                        }
                        else
                        {
                            bool isSet = false;

                            // In the FENVELIN modes, cash (GOTÓWKA in any case) in EUR or USD maps
                            // to form 11 or 12, and any other foreign currency throws.
                            if (IndividualModeType == IndividualModeTypes.FENVELIN_B2B || IndividualModeType == IndividualModeTypes.FENVELIN_B2C)
                            {
                                if (!string.IsNullOrWhiteSpace(nagInfo.Waluta) && nagInfo.Waluta.Trim().ToUpper() != "PLN"//currency
                                    && order.InnerText.ToUpper().Trim() == "GOTÓWKA")
                                {
                                    if (nagInfo.Waluta.Trim().ToUpper() == "EUR")//currency EUR
                                    {
                                        nagInfo.FormaPl = 11;
                                    }
                                    else if (nagInfo.Waluta.Trim().ToUpper() == "USD")
                                    {
                                        nagInfo.FormaPl = 12;
                                    }
                                    else
                                    {
                                        throw new Exception("Błędna forma płatności/kurs");
                                    }

                                    isSet = true;
                                }
                            }

                            if (isSet == false)
                            {
                                if (formyPlatnosci.ContainsKey(order.InnerText))
                                {
                                    nagInfo.FormaPl = formyPlatnosci[order.InnerText];
                                }
                            }

                        }
                    }

                    #endregion

                    //Brutto/Netto => Gross/Net
                    string grossNetFlag = getGrossNetFlag();

                    // Without a mode-fixed flag, net is the default. grossinvoicelevel in
                    // TaxTreatmentCoded, in any case, switches to gross, and getString makes a
                    // missing element compare as empty.
                    if (grossNetFlag == null)
                    {
                        grossNetFlag = "N";
                        order = xmldoc.DocumentElement["OrderHeader"]["OrderTaxReference"];
                        if (order != null && getString(order["TaxTreatmentCoded"]).ToLower().Trim() == "grossinvoicelevel")
                        {
                            grossNetFlag = "B";
                        }
                    }

                    nagInfo.FlagaNB = grossNetFlag;

                    try
                    {
                        // The set result of getVat becomes processingByWarehouseAutomatically,
                        // which decides below whether lines use this rate and group or their own
                        // tax data.
                        vat = getVat(country, prefix, ID_kontrahenta, out processingByWarehouseAutomatically, out vatGroup);
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }

                #endregion

                // The issue date is today's day count.
                nagInfo.DataWystawienia = convertToClarion(DateTime.Now);


                #region Date Structure => cdn.ZamNag
                // Dates come from DateCoded entries whose qualifiers are DataAktywacjiRezerwacji,
                // DataWaznosci and DataRealizacji; a qualifier absent from the list leaves its
                // date unset. With no entries, all three become today unless the resources setting
                // is DocumentDefinition.
                if (xmldoc.DocumentElement["OrderHeader"]["OrderDates"] != null
                    && xmldoc.DocumentElement["OrderHeader"]["OrderDates"]["ListOfDateCoded"] != null
                        && xmldoc.DocumentElement["OrderHeader"]["OrderDates"]["ListOfDateCoded"].ChildNodes.Count > 0)
                {
                    //OrderDates//DateCoded[i] Komunikat
                    foreach (XmlNode dateUsage in xmldoc.DocumentElement["OrderHeader"]["OrderDates"]["ListOfDateCoded"].ChildNodes)
                    {
                        string messageCoded = dateUsage.InnerText;

                        if (dateUsage["DateQualifier"] != null)
                        {
                            string dateQualifier = String.Empty;
                            if(!String.IsNullOrWhiteSpace(dateUsage["DateQualifier"].InnerText))
                                dateQualifier = dateUsage["DateQualifier"].InnerText;

                            if (dateQualifier == "DataAktywacjiRezerwacji" && dateUsage["Date"] != null && !String.IsNullOrWhiteSpace(dateUsage["Date"].InnerText))
                            {
                                nagInfo.DataAktywacjiRezerwacji = convertToClarion(dateUsage["Date"].InnerText);
                            }
                            if (dateQualifier == "DataWaznosci" && dateUsage["Date"] != null && !String.IsNullOrWhiteSpace(dateUsage["Date"].InnerText))
                            {
                                nagInfo.DataWaznosci = convertToClarion(dateUsage["Date"].InnerText);
                            }

                            if (dateQualifier == "DataRealizacji" && dateUsage["Date"] != null && !String.IsNullOrWhiteSpace(dateUsage["Date"].InnerText))
                            {
                                nagInfo.DataRealizacji = convertToClarion(dateUsage["Date"].InnerText);
                            }
                        }
                    }
                }
                else if (optimaMagazynType == null || optimaMagazynType != AxcDocumentOrderResources.DocumentDefinition)
                {
                    nagInfo.DataAktywacjiRezerwacji = convertToClarion(DateTime.Now);
                    nagInfo.DataWaznosci = convertToClarion(DateTime.Now);
                    nagInfo.DataRealizacji = convertToClarion(DateTime.Now);
                }

                #endregion

                #region Add OrderHeader to Optima


                // Header creation is serialised across processes by its own named mutex, handled
                // like the address mutex above.
                MutexSecurity mutSecurity = new MutexSecurity();
                mutSecurity.AddAccessRule(new MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));

                bool initialOwner;

                long res = -99999;
                var m = new Mutex(false, AxcSettings.AxcMutex_XLNowyDokumentZam, out initialOwner, mutSecurity);
                try
                {
                    try
                    {
                        m.WaitOne();
                    }
                    catch (AbandonedMutexException ex)
                    {

                    }

                    // docId receives the document number that XLDodajPozycjeZam and both close
                    // calls take.
                    res = cdn_api.cdn_api.XLNowyDokumentZam(sesjaId, ref docId, nagInfo);
                }
                finally
                {
                    try
                    {
                        if (m != null)
                            m.ReleaseMutex();
                    }
                    catch (Exception exMutRelease)
                    {

                    }
                }

                if (res == 33)
                {
                    throw new Exception("Brak licencji");
                }

                if (res == 1)
                {
                    throw new Exception("Wystąpił błąd podczas zapisu");
                }

                // Any other non-zero code is turned into text by XLOpisBledu with function number
                // 41 and thrown.
                if (res != 0)
                {
                    XLKomunikatInfo_20251 messageInfo = new XLKomunikatInfo_20251();

                    messageInfo.Blad = (int)res;
                    messageInfo.Funkcja = 41;
                    messageInfo.Wersja = wersja;

                    cdn_api.cdn_api.XLOpisBledu(messageInfo);

                    throw new Exception(messageInfo.OpisBledu);
                }

                #endregion

                #endregion

                #region Body

                //OrderDetail/ListOfItemDetail/BaseItemDetail //ItemIdentifiers /PartNumbers/SellerPartNumber //PartNum/PartID
                XmlNode itemDetails = xmldoc.DocumentElement["OrderDetail"]["ListOfItemDetail"];
                // Each child of ListOfItemDetail is one line. A missing PartID, quantity or unit
                // element throws, and the whole order is then deleted.
                for (int i = 0; i < itemDetails.ChildNodes.Count; i++)
                {
                    XmlNode itemDetail = itemDetails.ChildNodes.Item(i);

                    order = itemDetail["BaseItemDetail"]["ItemIdentifiers"]["PartNumbers"]["SellerPartNumber"]["PartNum"]["PartID"];
                    string article = order.InnerText;

                    XLDokumentZamElemInfo_20251 elementInfo = new XLDokumentZamElemInfo_20251();
                    elementInfo.Wersja = wersja;

                    // The part ID is first tried as an article code with LIKE; without a match it
                    // is sent as an EAN.
                    DataTable dataTableCheckArticle = getDataTable(string.Format("select top 1 Twr_GIDNumer from cdn.TwrKarty where Twr_Kod like '{0}'", article.Replace("'", "''")));

                    if (dataTableCheckArticle != null && dataTableCheckArticle.Rows.Count > 0)
                    {
                        elementInfo.Towar = article;
                    }
                    else
                    {
                        elementInfo.TowarEAN = article;
                    }

                    elementInfo.Waluta = nagInfo.Waluta;

                    //<BaseItemDetail>   <TotalQuantity><Quantity><QuantityValue>
                    order = itemDetail["BaseItemDetail"]["TotalQuantity"]["Quantity"]["QuantityValue"];
                    elementInfo.Ilosc = order.InnerText;

                    if (internalOrder == false)
                    {
                        //<PricingDetail>        <ListOfPrice><Price><UnitPrice><UnitPriceValue>
                        order = itemDetail["PricingDetail"]["ListOfPrice"]["Price"]["UnitPrice"]["UnitPriceValue"];
                        // The unit price goes as text into both the offered and the catalogue
                        // price.
                        elementInfo.CenaOferowana = order.InnerText;
                        elementInfo.CenaKatalogowa = order.InnerText;
                    }

                    //<UnitOfMeasurement><UOMCoded>JMZ</UOMCoded><UOMCodedOther>Pieces</UOMCodedOther></UnitOfMeasurement>
                    order = itemDetail["BaseItemDetail"]["TotalQuantity"]["Quantity"]["UnitOfMeasurement"]["UOMCoded"];
                    string unitOfMeasurementCoded = order.InnerText;

                    // JMZ, in any case, means the quantity is in the unit named by UOMCodedOther.
                    // That unit's conversion is looked up by article code or by EAN.
                    if (unitOfMeasurementCoded.Length > 0 && unitOfMeasurementCoded.ToUpper() == "JMZ")
                    {
                        order = itemDetail["BaseItemDetail"]["TotalQuantity"]["Quantity"]["UnitOfMeasurement"]["UOMCodedOther"];
                        unitOfMeasurementCoded = order.InnerText;

                        if (unitOfMeasurementCoded.Length > 0)
                        {
                            elementInfo.JmZ = unitOfMeasurementCoded;
                        }

                        DataTable dataTable2 = getDataTable(string.Format(@"select twr_kod, TwJ_PrzeliczL, TwJ_PrzeliczM, twr_ean, Twr_Jm
from cdn.TwrKarty
left join cdn.TwrJm on Twr_GIDNumer = TwJ_TwrNumer and Twr_GIDTyp = TwJ_TwrTyp and TwJ_JmZ = '{0}' where {1}", unitOfMeasurementCoded.Replace("'", "''"), String.IsNullOrWhiteSpace(elementInfo.Towar) ? string.Format("twr_ean = '{0}' ", article.Replace("'", "''")) : string.Format("twr_kod = '{0}' ", article.Replace("'", "''"))));
                        if (dataTable2 != null && dataTable2.Rows.Count > 0)
                        {
                            // With a conversion row the quantity is rescaled by TwJ_PrzeliczL
                            // divided by TwJ_PrzeliczM, so L 12, M 1 and quantity "2" give 24. The
                            // factors are cast to int for the structure, while the quantity keeps
                            // full decimals. decimal.Parse uses the current culture.
                            if (dataTable2.Rows[0]["TwJ_PrzeliczL"] != DBNull.Value)
                            {
                                elementInfo.PrzeliczL = (int)dataTable2.Rows[0].Field<decimal>("TwJ_PrzeliczL");
                                elementInfo.PrzeliczM = (int)dataTable2.Rows[0].Field<decimal>("TwJ_PrzeliczM");

                                decimal quantity = (dataTable2.Rows[0].Field<decimal>(1) / dataTable2.Rows[0].Field<decimal>(2)) * decimal.Parse(elementInfo.Ilosc);
                                elementInfo.Ilosc = quantity.ToString();
                            }
                            else if (dataTable2.Rows[0].Field<string>("Twr_Jm").ToUpper() != unitOfMeasurementCoded.ToUpper())
                            {
                                throw new Exception(string.Format("Brak JM '{0}' w ERP dla towaru '{1}'", elementInfo.JmZ, article));
                            }
                        }
                    }

                    //<LineItemNote> Description//LineItemNote Opis
                    order = itemDetail["LineItemNote"];
                    if (order != null)
                    {
                        elementInfo.Opis = order.InnerText;
                    }

                    //<PricingDetail>    <Tax><TaxCategoryCoded>E</TaxCategoryCoded><TaxPercent>0.00</TaxPercent></Tax> GrupaVAT, StawkaVAT
                    if (internalOrder == false)
                    {

                        // When getVat fixed the rate, every line gets that rate and group, and the
                        // XML tax is ignored.
                        if (processingByWarehouseAutomatically)
                        {
                            if (!string.IsNullOrWhiteSpace(vatGroup))
                            {
                                elementInfo.GrupaVAT = vatGroup;
                            }

                            if (vat.HasValue)
                            {
                                elementInfo.StawkaVAT = vat.Value.ToString();
                            }
                            Console.WriteLine("elementXL.StawkaVAT: " + elementInfo.StawkaVAT);
                            Console.WriteLine("elementXL.GrupaVAT: " + elementInfo.GrupaVAT);
                        }

                        if (processingByWarehouseAutomatically == false)
                        {

                            // Otherwise the line needs both TaxCategoryCoded and TaxPercent. The
                            // percent's dot becomes a comma, so "23.00" is sent as "23,00".
                            order = itemDetail["PricingDetail"]["Tax"];
                            if (order != null && itemDetail["PricingDetail"]["Tax"]["TaxCategoryCoded"] != null && itemDetail["PricingDetail"]["Tax"]["TaxPercent"] != null)
                            {
                                order = itemDetail["PricingDetail"]["Tax"]["TaxCategoryCoded"];
                                if (!string.IsNullOrWhiteSpace(order.InnerText))
                                {
                                    elementInfo.GrupaVAT = order.InnerText;
                                }

                                order = itemDetail["PricingDetail"]["Tax"]["TaxPercent"];
                                if (!string.IsNullOrWhiteSpace(order.InnerText))
                                {
                                    elementInfo.StawkaVAT = order.InnerText.Replace(".", ",");
                                }

                                Console.WriteLine("elementXL.StawkaVAT: " + elementInfo.StawkaVAT);
                                Console.WriteLine("elementXL.GrupaVAT: " + elementInfo.GrupaVAT);
                            }
                        }
                    }


                    //<BaseItemDetail><ListOfItemReferences><ReferenceCoded><ReferenceQualifier>SupportingDocument</ReferenceQualifier> <SupportingSubReference><RefNum>Data realizacji</RefNum><RefDate>-|2016-07-13|-</RefDate></SupportingSubReference> DataPotwierdzeniaDostawy
                    if (itemDetail["BaseItemDetail"]["ListOfItemReferences"] != null && itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"] != null
                        && itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"] != null
                        && itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"]["RefNum"] != null
                        && itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"]["RefDate"] != null
                        && !String.IsNullOrWhiteSpace(itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"]["RefNum"].InnerText)
                        && !String.IsNullOrWhiteSpace(itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"]["RefDate"].InnerText)
                        && itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"]["RefNum"].InnerText == "Data realizacji")
                    {
                        // A RefNum of exactly 'Data realizacji' with a RefDate sets the line's
                        // delivery confirmation date through convertToClarion.
                        string date = itemDetail["BaseItemDetail"]["ListOfItemReferences"]["ReferenceCoded"]["SupportingSubReference"]["RefDate"].InnerText;
                        elementInfo.DataPotwierdzeniaDostawy = convertToClarion(date);
                    }

                    // Lines are added to the open document by docId. A failure is described by
                    // XLOpisBledu with function 42 and prefixed with the part ID.
                    res = cdn_api.cdn_api.XLDodajPozycjeZam(docId, elementInfo);

                    if (res != 0)
                    {
                        XLKomunikatInfo_20251 messageInfo2 = new XLKomunikatInfo_20251();

                        messageInfo2.Blad = (int)res;
                        messageInfo2.Funkcja = 42;
                        messageInfo2.Wersja = wersja;

                        cdn_api.cdn_api.XLOpisBledu(messageInfo2);
                        throw new Exception(article + ": " + messageInfo2.OpisBledu);
                    }

                    //ustawianie dodatkowych cech na towarach
                    DataTable dataTableTwrKod = getDataTable(string.Format("select top 1 Twr_Kod from cdn.TwrKarty where Twr_Kod like '{0}' or Twr_Ean like '{0}'", article.Replace("'", "''")));
                    // The article's real code is looked up by code or EAN and must exist, since
                    // Rows[0] is read directly. Attributes derived from the header description for
                    // that code are saved on the new line's GID.
                    var attributeList = ArticleAttributesFetchService.FetchFromDocumentDescription(nagInfo.Opis, dataTableTwrKod.Rows[0].Field<string>("Twr_Kod"));

                    if (attributeList != null && attributeList.Any())
                    {
                        foreach (var attr in attributeList)
                        {
                            attr.ObjectGID = new AxcGID(elementInfo.GIDTyp, elementInfo.GIDNumer, elementInfo.GIDLp, elementInfo.GIDFirma);
                            AxcAttributeService.Save(attr, true);
                        }
                    }

                    //atrybuty pozycji
                    if (itemDetail["NameValueSet"] != null)
                    {
                        // Line attributes under SetName Attributes go through XLDodajAtrybut when
                        // missing. Names already used by header attributes and blank pairs are
                        // skipped.
                        XmlElement itemSetName = itemDetail["NameValueSet"]["SetName"];
                        if (itemSetName != null && itemSetName.InnerText == "Attributes")
                        {
                            XmlElement itemAttributes = itemDetail["NameValueSet"]["ListOfNameValuePair"];
                            if (itemAttributes != null)
                            {
                                foreach (XmlNode atr in itemAttributes.ChildNodes)
                                {
                                    string name = getString(atr["Name"]);
                                    string val = getString(atr["Value"]);
                                    if (!(String.IsNullOrWhiteSpace(name) || String.IsNullOrWhiteSpace(val) || atrybuty.ContainsKey(name)))
                                    {
                                        saveAttributeValue(name, val, elementInfo.GIDTyp, elementInfo.GIDFirma, elementInfo.GIDNumer, elementInfo.GIDLp, null, false);
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                // After all lines, the file name is stored on the header under class 'PLIK XML'.
                // Only result 0 then saves the gathered header attributes, and any other result, 1
                // included, throws and the order is deleted.
                XLAtrybutInfo_20251 infoAtr = new XLAtrybutInfo_20251();
                infoAtr.Wersja = wersja;
                infoAtr.GIDFirma = nagInfo.GIDFirma;
                infoAtr.GIDLp = nagInfo.GIDLp;
                infoAtr.GIDNumer = nagInfo.GIDNumer;
                infoAtr.GIDTyp = nagInfo.GIDTyp;
                infoAtr.Klasa = "PLIK XML";
                infoAtr.Wartosc = Path.GetFileName(file);

                int xlDodajAtrybutRes = cdn_api.cdn_api.XLDodajAtrybut(sesjaId, infoAtr);

                switch (xlDodajAtrybutRes)
                {
                    case -1:
                        throw new Exception("brak sesji");
                    case 0:
                        {
                            foreach (KeyValuePair<string, string> key in atrybuty)
                            {
                                saveAttributeValue(key.Key, key.Value, nagInfo.GIDTyp, nagInfo.GIDFirma, nagInfo.GIDNumer, nagInfo.GIDLp);
                            }
                            break;
                        }
                    case 2:
                        throw new Exception("błąd przy zakładaniu logout");
                    case 3:
                        throw new Exception("nie znaleziono obiektu");
                    case 4:
                        throw new Exception("nie znalezniono klasy atrybutu 'PLIK XML'");
                    case 5:
                        throw new Exception("klasa nieprzypisana do definicji obiektu");
                    case 6:
                        throw new Exception("atrybut juz istnieje w kolejce");
                    case 7:
                        throw new Exception("błąd ADO Connection");
                    case 8:
                        throw new Exception("błąd ADO");
                    case 9:
                        throw new Exception("brak zdefiniowanego obiektu");
                    default:
                        {
                            throw new Exception("XLDodajAtrybut (A): " + xlDodajAtrybutRes);
                        }
                }
            }
            catch (Exception ex)
            {
                // The document is closed in Delete mode, its result is not checked, and the
                // exception is rethrown.
                zamkniecie.TrybZamkniecia = (int)AtomStoreEnums.CloseDocumentMode.Delete;
                cdn_api.cdn_api.XLZamknijDokumentZam(docId, zamkniecie);
                Console.Out.WriteLine(ex.StackTrace);
                throw ex;
            }

            int iRetZam = -99999;

            MutexSecurity mutSecurityClose = new MutexSecurity();
            mutSecurityClose.AddAccessRule(new MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));

            bool initialOwnerClose;

            // The final close runs outside the try block, so a failure here throws without the
            // Delete step. It is serialised by its own named mutex.
            var mClose = new Mutex(false, AxcSettings.AxcMutex_XLZamknijDokumentZam, out initialOwnerClose, mutSecurityClose);
            try
            {
                try
                {
                    mClose.WaitOne();
                }
                catch (AbandonedMutexException ex)
                {

                }
                iRetZam = cdn_api.cdn_api.XLZamknijDokumentZam(docId, zamkniecie);
            }
            finally
            {
                try
                {
                    if (mClose != null)
                        mClose.ReleaseMutex();
                }
                catch (Exception exMutRelease)
                {

                }
            }

            // Every non-zero result throws with its message. 35 reports a database deadlock, for
            // which the message itself suggests calling again.
            switch (iRetZam)
            {
                case 0:
                    break;
                case 1:
                    throw new Exception("Błąd zapisu dokumentu");
                case 2:
                    throw new Exception("Błąd Logout’u");
                case 6:
                    throw new Exception("Błąd zapisu opisu");
                case 8:
                    throw new Exception("Błąd podczas operacji na tabeli ObiektyObce");
                case 9:
                    throw new Exception("Błąd pobierania zamówienia");
                case 16:
                    throw new Exception("Błąd generowania rezerwacji");
                case 35:
                    throw new Exception("Wystąpił DeadLock (błąd DeadLock zgłaszany jest przez serwer bazy danych, gdy nie może zrealizować zleconego zadania, obsługa tego typu błędu polega najczęściej na ponownym wywołaniu procedury)");
                case 40:
                    throw new Exception("Błąd autonumeracji");
                case 53:
                    throw new Exception("Brak praw wynikający z definicji procesu");
                case 54:
                    throw new Exception("Nie można potwierdzić zamówienia, jeśli nie dodano żadnej pozycji");
                case 87:
                    throw new Exception("Brak praw do otwarcia potwierdzonego zamówienia");
                case 88:
                    throw new Exception("Brak praw do otwarcia potwierdzonego zamówienia zakupu");
                case 89:
                    throw new Exception("Brak praw do otwarcia potwierdzonego zamówienia sprzedaży");
                case 90:
                    throw new Exception("Brak praw do otwarcia potwierdzonego zamówienia wewnętrznego");
                default:
                    throw new Exception("XLZamknijDokumentZam: " + iRetZam);

            }

            // Returns the header's GID number as held in nagInfo after the calls.
            return nagInfo.GIDNumer;
        }
    }
}
