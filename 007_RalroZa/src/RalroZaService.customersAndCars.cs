/*
 * Reads customer, article group, unit and car records from the CDN tables over ODBC, and inserts
 * or updates car records. Each public method builds its SQL text, logs it when
 * Settings.testMode_saveSqlQuery is set (where the method checks it), opens its own AdtOdbc2
 * connection with the service's credentials and the "{SQL Server}" driver, and returns a DataTable
 * or a response object. Customer filters are gathered in one StringBuilder through addWhereAnd
 * before the query is assembled. Article id lists go through formatArticleIdList before they are
 * placed in the text. addOrEditCar chooses update or insert by whether the car already has an id,
 * and binds most values as positional ODBC parameters.
 */
using MivoZa;
using TorvoVel;
using RalroZa.Custom_Objects;
using Logger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.Linq;
using System.Text;


namespace RalroZa
{
    public partial class RalroZaService
    {
        #region Kartoteki
        /// <summary>
        /// Returns one row per distinct combination of customer fields and group sync id. Every
        /// argument is an optional filter, and each one that is supplied adds a condition to
        /// customWhere. With no filters, the query covers every customer. The joins to contact
        /// persons, addresses and groups can repeat a customer. DISTINCT collapses the identical
        /// repeats, but a customer whose rows differ in IdGrupy still appears once per group.
        /// </summary>
        public DataTable getCustomerList(string groupString, bool subGroup, string limitGroupString, DateTime? updateDate, string nip = null, string code = null, int? id = null, string email = null, bool notArchive = false, string customWhereQuery = "")
        {
            StringBuilder sqlQuery = new StringBuilder();
            // Collects every condition in call order. The text is inserted after the last join
            // through the {1} placeholder.
            StringBuilder customWhere = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(code))
            {
                // The code goes through getSqlString and is compared with LIKE, so any wildcards
                // it contains stay active.
                addWhereAnd(customWhere, string.Format(" Knt_Akronim like '{0}' ", getSqlString(code)));
            }
            if (id != null)
            {
                addWhereAnd(customWhere, string.Format(" Knt_GIDNumer = {0} ", id));
            }
            if (!string.IsNullOrWhiteSpace(email))
            {
                addWhereAnd(customWhere, string.Format(" Knt_EMail = '{0}' ", email.Replace("'", "''")));
            }
            if (notArchive)
            {
                // Excludes archived customers. Without this flag, archived and active customers
                // are both returned.
                addWhereAnd(customWhere, " [Knt_Archiwalny] = 0 ");
            }
            if (!String.IsNullOrEmpty(customWhereQuery))
            {
                // The caller's text is appended as it is, so it must be a complete boolean
                // expression.
                addWhereAnd(customWhere, $" {customWhereQuery} ");
            }

            string joinLimitGroup = null;

            // The limit group always includes subgroups. It uses its own alias g2, so it can be
            // combined with groupString, which uses g1.
            if (!string.IsNullOrWhiteSpace(limitGroupString))
            {
                string safeLimitGroup = limitGroupString.Replace("'", "''");
                // A null join formats as an empty string in the {0} slot, so no g2 condition is
                // added unless this join is present.
                joinLimitGroup =
                    " left outer join cdn.KntGrupy g2 on Knt_GIDTyp=g2.KnG_GIDTyp AND Knt_GIDNumer=g2.KnG_GIDNumer and  g2.KnG_GIDTyp = 32 ";
                addWhereAnd(customWhere,
                    $" (CDN.KntGrupaPelnaNazwa(g2.KnG_GrONumer) like '{safeLimitGroup}' or CDN.KntGrupaPelnaNazwa(g2.KnG_GrONumer) like '{safeLimitGroup}/%') ");
            }

            string joinGroups = null;

            if (!string.IsNullOrWhiteSpace(groupString))
            {
                string safeGroup = groupString.Replace("'", "''");
                joinGroups =
                    " left outer join cdn.KntGrupy g1 on Knt_GIDTyp=g1.KnG_GIDTyp AND Knt_GIDNumer=g1.KnG_GIDNumer and  g1.KnG_GIDTyp = 32 ";

                // With subGroup, "A/B" matches the group "A/B" and any path below it such as
                // "A/B/C", but not "A/BC". Without subGroup, only the group itself matches.
                if (subGroup) addWhereAnd(customWhere, $" (CDN.KntGrupaPelnaNazwa(g1.KnG_GrONumer) like '{safeGroup}' or CDN.KntGrupaPelnaNazwa(g1.KnG_GrONumer) like '{safeGroup}/%') ");
                else addWhereAnd(customWhere, $" CDN.KntGrupaPelnaNazwa(g1.KnG_GrONumer) like '{safeGroup}' ");

            }

          
            int date = 0;

            if (updateDate != null)
            {
                // The select reads Knt_LastModC as seconds after a 1990 base date. The converted
                // value is compared on that same scale.
                date = convertToClarion_1990((DateTime)updateDate);
                // The filter is skipped when the conversion gives zero or less.
                if (date > 0)
                {
                    // A customer counts as changed when the card, a contact person, a credit limit
                    // or an address was modified on or after the given date.
                    addWhereAnd(customWhere, $"( Knt_LastModC >= {date} OR KnS_CzasModyfikacji >= {date} OR KLK_CzasModyfikacji >= {date} OR KnA_LastModL >= {date})");
                }

            }

            if (!String.IsNullOrWhiteSpace(nip))
            {
                // Leading letters are dropped after trimming, so "PL1234" continues as "1234". The
                // remainder then goes through getOnlyNumbers.
                string onlyNipNumbers = getOnlyNumbers(new string(nip.Trim().SkipWhile(char.IsLetter).ToArray()));

                if (!string.IsNullOrWhiteSpace(onlyNipNumbers))
                {
                    // A substring match, so a partial tax number also finds customers.
                    addWhereAnd(customWhere, $" knt_nip like '%{onlyNipNumbers}%' ");
                }

            }

            // The placeholder order is deliberate. {0} puts the limit-group join right after FROM,
            // {2} puts the group join after the fixed joins, and {1} puts the filter text last,
            // before ORDER BY.
            sqlQuery.AppendFormat(
                @"SELECT DISTINCT    
                    Knt_GidNumer as 'CustomerId', Knt_Cena as 'PriceTypeId', 
                    SUBSTRING(nazwaCeny.Naz_Nazwa,0,11) as 'PriceTypeName',
                    Knt_Akronim AS 'CustomerCodeWithSpecialCharacters',
                    REPLACE(REPLACE(REPLACE(REPLACE(Knt_Akronim, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'CustomerCode', 
                    Knt_PlatnikVat as 'Vat', 
                    KLK_MaxLimitWart as 'CreditLimitValue', 
                    isnull(KLK_Waluta,'') as 'CreditLimitCurrency', 
                    DATEADD(SECOND,Knt_LastModC,CONVERT(DATETIME,'1990-01-01',120)) as 'LastUpdate', 
                    REPLACE(REPLACE(REPLACE(REPLACE(Knt_Nazwa1, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'CustomerName1',  
                    REPLACE(REPLACE(REPLACE(REPLACE(Knt_Nazwa2, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'CustomerName2', 
                    REPLACE(REPLACE(REPLACE(REPLACE(Knt_Nazwa3, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'CustomerName3',
                    Knt_nipe as 'CustomerNIP', Knt_NipPrefiks as 'CustomerNIPPrefix', knt_ean as 'LoyaltyCardNumber', Knt_BlokadaTransakcji as 'TransactionLocked', 
                    knt_SposobDostawy as 'DeliveryTypeName', isnull(nazwaSposobuWysylki.Naz_Opis,'') as 'DeliveryTypeDescription', nazwaSposobuWysylki.Naz_GIDLp as 'DeliveryTypeId', Knt_Kraj as 'Country', 
                    REPLACE(REPLACE(REPLACE(REPLACE(Knt_Miasto, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'City' , Knt_KodP as 'ZipCode', Knt_Ulica as 'Street', Knt_Adres as 'Address', Knt_Fax as 'Fax', Knt_Telefon1 as 'PhoneNumber1' , 
                    Knt_Telefon2 as 'PhoneNumber2', Knt_Telex as 'GSM',  Knt_EMail as 'Email', Knt_Archiwalny as 'IsArchive', SUBSTRING(kon.Kon_Wartosc,0,21) as 'PaymentFormName', 
                    Knt_LimitOkres as 'PaymentDate', kon.Kon_Lp as 'PaymentFormId',
                    Knt_Wojewodztwo, 
                    Knt_Powiat,
                    Knt_Gmina,
                    Knt_Regon,
                    Knt_Pesel,
                    Knt_Typ,
                    Knt_Status,
                    Knt_ExpoKraj,
                    Knt_BlokadaTransakcji,
                    SLW_WartoscS as 'Rodzaj',
                    kgg.KnG_SyncId as IdGrupy
                FROM CDN.KntKarty kk WITH(NOLOCK) {0}  
                    left outer join [CDN].[Rejony] WITH(NOLOCK) on REJ_Id = Knt_RegionCRM  
                    left outer join [CDN].[Konfig] kon WITH(NOLOCK) on Kon_Komentarz ='Forma płatności' and Kon_Lp = Knt_FormaPl  
                    left outer join [CDN].[Nazwy] nazwaSposobuWysylki WITH(NOLOCK) on  nazwaSposobuWysylki.Naz_Nazwa like knt_SposobDostawy and nazwaSposobuWysylki.Naz_GIDTyp = 976 
                    left join [CDN].[Nazwy] nazwaCeny WITH(NOLOCK) on nazwaCeny.Naz_GIDTyp = 64 and nazwaCeny.naz_gidlp = Knt_Cena
                    left join [CDN].[KntLimityK] WITH(NOLOCK) on KLK_KntNumer = Knt_GIDNumer and KLK_KntTyp = Knt_GIDTyp  and DATEDIFF(DAY,DATEADD(day,KLK_DataDo,CONVERT(DATETIME,'1800-12-28',120)),GetDate()) <= 0 and DATEDIFF(DAY,DATEADD(day,KLK_DataOd,CONVERT(DATETIME,'1800-12-28', 120)),GetDate()) >= 0 left join cdn.Slowniki with(nolock) on Knt_Rodzaj = SLW_ID and SLW_Kategoria = 'Rodzaje kontrahentów'
                    left join [CDN].[KntOsoby] ko WITH(NOLOCK) ON ko.KnS_KntNumer =  kk.Knt_GIDNumer AND KnS_KntTyp = Knt_GIDTyp 
                    left join [CDN].[KntAdresy] ka WITH(NOLOCK) ON ka.KnA_KntNumer = kk.Knt_GIDNumer
                    left join [CDN].[KntGrupy] kg WITH(NOLOCK) ON kg.KnG_GIDNumer = kk.Knt_GIDNumer and kg.KnG_GIDTyp = 32
					left join [CDN].[KntGrupy] kgg WITH(NOLOCK) ON kgg.KnG_GIDNumer = kg.KnG_GrONumer AND kgg.KnG_GIDTyp = kg.KnG_GrOTyp {2} {1}
                ORDER BY Knt_Akronim", joinLimitGroup, customWhere, joinGroups);

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getCustomerList: " + sqlQuery.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                // The using block disposes the connection after the DataTable has been returned.
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                return sql.getDataTable(sqlQuery.ToString());
            }
        }

        
        /// <summary>
        /// Finds one document of type 2033, 3 or 2037 whose source is the given order (TrN_ZaNTyp
        /// 960) and whose TrN_Stan is not 6. It returns that document's number and passes its type
        /// out through documentType.
        /// </summary>
        public int? getSalesInvoiceIdBySalesOrderId(int salesOrderId, out short documentType)
        {
            // An out parameter must be assigned before any return. It stays 0 when nothing is
            // found.
            documentType = 0;
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append(
                string.Format(
                    @"select top 1 TrN_GIDNumer, TrN_GIDTyp from cdn.TraNag where (TrN_GIDTyp =  2033 or TrN_GIDTyp = 3 or TrN_GIDTyp = 2037) and TrN_Stan<>6 and  TrN_ZaNTyp = 960 and TrN_ZaNNumer = {0} ", salesOrderId));

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleGroupsDT: " + sqlQuery.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var DT = sql.getDataTable(sqlQuery.ToString());
                if (DT != null && DT.Rows.Count > 0)
                {
                    // The casts unbox directly, so they rely on the driver returning Int16 for the
                    // type column and Int32 for the number column.
                    documentType = (short)DT.Rows[0][1];
                    return (int)DT.Rows[0][0];
                }

                // Null means no matching document was found, not that a query failed.
                return null;
            }
        }
        /// <summary>
        /// Lists the code, full group path and parent group sync id for each given article. An
        /// article in several groups yields one row per group.
        /// </summary>
        public DataTable getArticleGroupsDT(string idsTwr)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // The Id subquery yields NULL when the parent group number is 0.
            sqlQuery.Append(
                @"SELECT Twr_Kod as 'kod_towaru', CDN.TwrGrupaPelnaNazwa([TwG_GrONumer]) as 'grupa' , ( SELECT TOP 1 TwG_SyncId FROM [CDN].[TwrGrupy]  AS G WITH (NOLOCK) WHERE G.TwG_GIDTyp=P.TwG_GrOTyp AND G.TwG_GIDNumer=P.TwG_GrONumer AND P.TwG_GrONumer !=0) Id 
                        FROM[CDN].[TwrGrupy] P WITH(NOLOCK)
                        join cdn.twrKarty  WITH(NOLOCK) on Twr_GIDTyp = TwG_GIDTyp AND Twr_GIDNumer = TwG_GIDNumer
                         where[TwG_GIDTyp] = 16 ");
            // The ids are inlined only after formatArticleIdList has reparsed each one as an
            // integer.
            sqlQuery.Append(string.Format(" AND Twr_GIDNumer IN ({0}) order by Twr_Kod", formatArticleIdList(idsTwr)));

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleGroupsDT: " + sqlQuery.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(sqlQuery.ToString());
            }
        }
        /// <summary>
        /// Compares each group row's stored full name (g1) with a name rebuilt from its parent's
        /// full name plus "/" plus its own code (g2). It returns only rows where the two differ.
        /// Rows that point to themselves as parent are skipped.
        /// </summary>
        public DataTable getArticleGroups2DT()
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append(
                @"select CDN.TwrGrupaPelnaNazwa(g1.[TwG_GIDNumer]) as 'g1', CDN.TwrGrupaPelnaNazwa(g1.[TwG_GrONumer]) +'/'+ Twg_Kod as g2 from [CDN].[TwrGrupy]   g1 WITH (NOLOCK) where g1.TwG_GIDTyp = -16 and [TwG_GIDNumer] != TwG_GrONumer and CDN.TwrGrupaPelnaNazwa(g1.[TwG_GIDNumer]) <> CDN.TwrGrupaPelnaNazwa(g1.[TwG_GrONumer]) +'/'+ Twg_Kod order by CDN.TwrGrupaPelnaNazwa(g1.[TwG_GIDNumer]) ");

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleGroupsDT: " + sqlQuery.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(sqlQuery.ToString());
            }
        }
        /// <summary>
        /// Returns every conversion unit of the given articles, with a readable conversion text and
        /// a flag for the article's default unit.
        /// </summary>
        public DataTable getArticleAdditionalUnitsDT(string idsTwr)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // For example, with numerator 12, denominator 1, unit "opak" and base unit "szt",
            // przelicznik becomes "1,00opak=12,00szt". The left side is always M/M, which is 1,
            // and dots are replaced with commas.
            sqlQuery.Append(
                @"
                SELECT 
                    Twr_GIDNumer AS 'articleId'
                    ,TwJ_JmZ AS 'jednostka'
                    ,(REPLACE(CAST(CAST(TwJ_PrzeliczM / TwJ_PrzeliczM AS DECIMAL(18,2)) AS VARCHAR(20)), '.', ',') + TwJ_JmZ + '=' + REPLACE(CAST(CAST(TwJ_PrzeliczL / TwJ_PrzeliczM AS DECIMAL(18,2)) AS VARCHAR(20)), '.', ',') + Twr_Jm) AS 'przelicznik'
                    ,TwJ_PrzeliczL AS 'licznik' 
                    ,TwJ_PrzeliczM AS 'mianownik'
                    ,TwJ_JmFormat AS 'miejscaDziesietne' 
                    ,CASE 
						WHEN Twr_JmDomyslna = TwJ_TwrLp THEN 1 
						ELSE 0  
					END AS 'czyDomyslny' 
                FROM 
                    CDN.TwrKarty WITH(NOLOCK) 
                    JOIN cdn.TwrJm WITH(NOLOCK) ON Twr_GIDTyp = TwJ_TwrTyp AND Twr_GIDNumer = TwJ_TwrNumer");

            // Units with no numerator are left out.
            sqlQuery.Append(string.Format(" WHERE  Twr_GIDNumer IN ({0}) AND TwJ_PrzeliczL IS NOT NULL ", formatArticleIdList(idsTwr)));
            

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleAdditionalUnitsDT: " + sqlQuery.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(sqlQuery.ToString());
            }
        }

        /// <summary>
        /// Normalises a comma-separated id list such as " 12, 7" to "12,7". Any part that is not an
        /// integer, including an empty part from "" or "1,,2", makes int.Parse throw. A null list
        /// throws when Split is called.
        /// </summary>
        private static string formatArticleIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                parts.Add(int.Parse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", parts);
        }
        #endregion

        #region Samochody

        /// <summary>
        /// Returns all cars, or only the car with carId when one is given. Brand, forwarder and
        /// driver come from left joins, so a missing link leaves those columns NULL.
        /// </summary>
        public DataTable getCars(int? carId)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // A stored day count of 0 becomes NULL, which mirrors the 0 that addOrEditCar writes
            // for a missing date. Any other count n becomes the base date plus n - 4 days, so a
            // count of 4 is the base date itself.
            sqlQuery.Append(@"
select		
SaM_Id,
SaM_NrRej,
SLW_ID,
SLW_WartoscS, --Id Marki + Nazwa
SaM_Model,
SaM_Kolor,
SaM_Opis,
SaM_Ladownosc,
Knt_GIDNumer, Knt_Akronim, --IdSpedytora i Akronim
Prc_OptimaId, Prc_Akronim, -- IdPracownika i Akronim
SaM_RokProd,
case 
	when  SaM_DataWazBadTech = 0 then null
	else (select CASt(DateAdd(day, SaM_DataWazBadTech  - 4, '1801-01-01') as datetime)) 
end
as SaM_DataWazBadTech,
SaM_NrPolisy,
case 
	when  SaM_DataWazPolisy = 0 then null
	else (select CASt(DateAdd(day, SaM_DataWazPolisy  - 4, '1801-01-01') as datetime)) 
end
as SaM_DataWazPolisy,
SaM_Objetosc,
Cast((select CDN.TsToDate (SaM_CzasModyfikacji,1)) as datetime) as SaM_CzasModyfikacji			
from cdn.Samochody with (nolock) left join cdn.Slowniki with(nolock)
	on SaM_Marka=SLW_ID
left join cdn.KntKarty with (nolock)
	on SaM_KntNumer = Knt_GIDNumer
left join cdn.PrcKarty with (nolock)
	on Prc_GIDNumer=SaM_KierNumer ");
            // Without carId, no WHERE clause is added at all.
            if (carId.HasValue)
                sqlQuery.AppendFormat("where SaM_Id = {0}", carId);
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(sqlQuery.ToString());
            }
        }


        /// <summary>
        /// Returns the id and name of each active entry in the car brand dictionary.
        /// </summary>
        public DataTable getCarModelsDictionary()
        {
            string sqlQuery = "select SLW_ID, SLW_WartoscS from cdn.Slowniki with (nolock) where SLW_Kategoria = 'Marki samochodów' and SLW_Aktywny = 1";
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(sqlQuery);
            }
        }

        /// <summary>
        /// Updates the car when IdSamochodu is set and inserts it otherwise. Results are reported
        /// through ResponseId: 1 for success, -5 when the registration number check fails or the
        /// database reports a duplicate or unique error, and -3 for other update errors.
        /// </summary>
        public CarResponse addOrEditCar(Car car)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // ODBC binds "?" markers by position, not by name. Each Add must follow the order of
            // the markers in the SQL text, and the names only serve as labels.
            List<OdbcParameter> odbcParameters = new List<OdbcParameter>();

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                CarResponse response = new CarResponse();
                response.Car = car;
                //Update
                if (car.IdSamochodu != null)
                {
                    // The registration check runs before any SQL is built, so a clash returns -5
                    // without writing anything.
                    if (checkCarRegNumberUpdate(car))
                    {
                        response.ResponseId = -5;
                        return response;

                    }
                    //jeśli idSamochodu wypełnione else insert
                    sqlQuery.Append(@"UPDATE [CDN].[Samochody] SET ");

                    //SaM_NrRej
                    sqlQuery.Append("[SaM_NrRej] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_NrRej", string.IsNullOrWhiteSpace(car.NrRej) ? string.Empty : car.NrRej));
                    //SaM_Marka
                    sqlQuery.Append("[SaM_Marka] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_Marka", car.IdMarki.GetValueOrDefault()));
                    //SaM_Model
                    sqlQuery.Append("[SaM_Model] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_Model", string.IsNullOrWhiteSpace(car.Model) ? string.Empty : car.Model));
                    //SaM_Kolor
                    sqlQuery.Append("[SaM_Kolor] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_Kolor", string.IsNullOrWhiteSpace(car.Kolor) ? string.Empty : car.Kolor));
                    //SaM_Opis
                    sqlQuery.Append("[SaM_Opis] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_Opis", string.IsNullOrWhiteSpace(car.Opis) ? string.Empty : car.Opis));
                    //SaM_Ladownosc
                    sqlQuery.Append("[SaM_Ladownosc] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_Ladownosc", car.Ladownosc.GetValueOrDefault()));

                    //SaM_KntTyp
                    if (car.IdSpedytora == null || car.IdSpedytora == 0)
                    {
                        sqlQuery.Append("[SaM_KntTyp] = ?, ");
                        odbcParameters.Add(new OdbcParameter("@SaM_KntTyp", 0));
                    }
                    else
                    {
                        sqlQuery.Append("[SaM_KntTyp] = ?, ");
                        odbcParameters.Add(new OdbcParameter("@SaM_KntTyp", (int)ObjectGIDType.Customer));
                    }
                    //	SaM_KntNumer   --IdSpedytora
                    sqlQuery.Append("[SaM_KntNumer] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_KntNumer", car.IdSpedytora.GetValueOrDefault()));
                    //SaM_KierTyp    --IdPracownika
                    if (car.IdPracownikaOptima == null || car.IdPracownikaOptima == 0)
                    {
                        sqlQuery.Append("[SaM_KierTyp] = ?, ");
                        odbcParameters.Add(new OdbcParameter("@SaM_KierTyp", 0));
                    }
                    else
                    {
                        sqlQuery.Append("[SaM_KierTyp] = ?, ");
                        odbcParameters.Add(new OdbcParameter("@SaM_KierTyp", (int)ObjectGIDType.OperatorAssistent));
                    }

                    // SaM_KierNumer is written as text with no "?" marker, so no parameter is
                    // added here and the positions of the later parameters stay aligned.
                    if (car.IdPracownikaOptima != null && car.IdPracownikaOptima != 0)
                        sqlQuery.AppendFormat("[SaM_KierNumer] = (select Prc_GIDNumer from cdn.PrcKarty with(nolock) where Prc_OptimaId = {0}), ", car.IdPracownikaOptima);
                    else
                        sqlQuery.Append("[SaM_KierNumer] = 0, ");
                    //`SaM_RokProd`
                    sqlQuery.Append("[SaM_RokProd] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_RokProd", car.RokProdukcji.GetValueOrDefault()));
                    //`SaM_DataWazBadTech`
                    sqlQuery.Append("[SaM_DataWazBadTech] = ?, ");
                    // A missing date is stored as 0, which getCars reads back as NULL.
                    odbcParameters.Add(new OdbcParameter("@SaM_DataWazBadTech", car.DataWazBadTech != null ? convertToClarion((DateTime)car.DataWazBadTech) : 0));

                    //`SaM_NrPolisy`
                    sqlQuery.Append("[SaM_NrPolisy] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_NrPolisy", (string.IsNullOrWhiteSpace(car.NrPolisy) ? string.Empty : car.NrPolisy)));

                    //`SaM_DataWazPolisy`
                    sqlQuery.Append("[SaM_DataWazPolisy] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_DataWazPolisy", car.DataWazPolisy != null ? convertToClarion((DateTime)car.DataWazPolisy) : 0));

                    //`SaM_Objetosc`
                    sqlQuery.Append("[SaM_Objetosc] = ?, ");
                    odbcParameters.Add(new OdbcParameter("@SaM_Objetosc", car.Objetosc.GetValueOrDefault()));

                    //SaM_CzasModyfikacji
                    sqlQuery.Append("[SaM_CzasModyfikacji] = (SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'),CONVERT(DATETIME,'" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "')))");
                    sqlQuery.AppendFormat("Where SaM_Id = {0}", car.IdSamochodu);

                    try
                    {
                        sql.executeQuery(sqlQuery.ToString(), odbcParameters);
                        response.ResponseId = 1;
                    }
                    catch (Exception e)
                    {
                        // The SQL Server error text is matched by keyword to separate duplicate or
                        // unique key violations from other failures.
                        if (e.Message.Contains("duplicate") || e.Message.Contains("unique"))
                        {
                            response.ResponseId = -5;
                        }
                        else
                        {
                            response.ResponseId = -3;
                        }
                    }

                    return response;
                }
                else //Insert
                {
                    // The insert path runs its own registration number check and returns -5 before
                    // writing when it fails.
                    if (checkCarRegNumberInsert(car))
                    {
                        response.ResponseId = -5;
                        return response;
                    }

                    // The VALUES list has nine markers, then the driver lookup, then seven
                    // markers, then the computed time, then one last marker: 17 in total. The Add
                    // calls below follow exactly that order. The lookup yields 0 when no employee
                    // matches or when the id is 0 or less.
                    sqlQuery.AppendFormat(@"INSERT INTO [CDN].[Samochody]
           ([SaM_NrRej]
           ,[SaM_Marka]
           ,[SaM_Model]
           ,[SaM_Kolor]
           ,[SaM_Opis]
           ,[SaM_Ladownosc]
           ,[SaM_KntTyp]
           ,[SaM_KntNumer]
           ,[SaM_KierTyp]
           ,[SaM_KierNumer]
           ,[SaM_KierLp]
           ,[SaM_Domyslny]
           ,[SaM_RokProd]
           ,[SaM_DataWazBadTech]
           ,[SaM_NrPolisy]
           ,[SaM_DataWazPolisy]
           ,[SaM_Objetosc]
           ,[SaM_CzasModyfikacji]
           ,[SaM_Oddzialowy])
     VALUES
           (? ,? ,?, ?, ?, ?, ?, ?, ?
, (ISNULL((select Prc_GIDNumer from cdn.PrcKarty where Prc_OptimaId = {0} AND Prc_OptimaId > 0), 0))
, ?, ?, ?, ?, ?, ?, ?, (SELECT DATEDIFF(s,CONVERT(DATETIME,'1990-01-01'), CONVERT(DATETIME,'{1}'))), ?)", car.IdPracownikaOptima ?? 0, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));

                    odbcParameters.Add(new OdbcParameter("@SaM_NrRej", string.IsNullOrWhiteSpace(car.NrRej) ? string.Empty : car.NrRej));
                    odbcParameters.Add(new OdbcParameter("@SaM_Marka", car.IdMarki.GetValueOrDefault()));
                    odbcParameters.Add(new OdbcParameter("@SaM_Model", string.IsNullOrWhiteSpace(car.Model) ? string.Empty : car.Model));
                    odbcParameters.Add(new OdbcParameter("@SaM_Kolor", string.IsNullOrWhiteSpace(car.Kolor) ? string.Empty : car.Kolor));
                    odbcParameters.Add(new OdbcParameter("@SaM_Opis", string.IsNullOrWhiteSpace(car.Opis) ? string.Empty : car.Opis));
                    odbcParameters.Add(new OdbcParameter("@SaM_Ladownosc", car.Ladownosc.GetValueOrDefault()));

                    if (car.IdSpedytora == null || car.IdSpedytora == 0)
                    {
                        odbcParameters.Add(new OdbcParameter("@SaM_KntTyp", 0));
                    }
                    else
                    {
                        odbcParameters.Add(new OdbcParameter("@SaM_KntTyp", (int)ObjectGIDType.Customer));
                    }

                    odbcParameters.Add(new OdbcParameter("@SaM_KntNumer", car.IdSpedytora.GetValueOrDefault()));

                    if (car.IdPracownikaOptima == null || car.IdPracownikaOptima == 0)
                    {
                        odbcParameters.Add(new OdbcParameter("@SaM_KierTyp", 0));
                    }
                    else
                    {
                        odbcParameters.Add(new OdbcParameter("@SaM_KierTyp", (int)ObjectGIDType.OperatorAssistent));
                    }

                    // These two parameters fill SaM_KierLp and SaM_Domyslny, which come after the
                    // inlined driver number.
                    odbcParameters.Add(new OdbcParameter("@SaM_KierLp", 0));
                    odbcParameters.Add(new OdbcParameter("@SaM_Domyslny", 0));

                    odbcParameters.Add(new OdbcParameter("@SaM_RokProd", car.RokProdukcji.GetValueOrDefault()));
                    odbcParameters.Add(new OdbcParameter("@SaM_DataWazBadTech", car.DataWazBadTech != null ? convertToClarion((DateTime)car.DataWazBadTech) : 0));
                    odbcParameters.Add(new OdbcParameter("@SaM_NrPolisy", string.IsNullOrWhiteSpace(car.NrPolisy) ? string.Empty : car.NrPolisy));
                    odbcParameters.Add(new OdbcParameter("@SaM_DataWazPolisy", car.DataWazPolisy != null ? convertToClarion((DateTime)car.DataWazPolisy) : 0));
                    odbcParameters.Add(new OdbcParameter("@SaM_Objetosc", car.Objetosc.GetValueOrDefault()));
                    odbcParameters.Add(new OdbcParameter("@SaM_Oddzialowy", 0));


                    // Exceptions from the insert are not caught here and propagate to the caller.
                    sql.executeQuery(sqlQuery.ToString(), odbcParameters); //tu metoda insertujaca
                    // The insert does not return the new id, so it is looked up again by
                    // registration number.
                    int respId = getCarIdByRegNumber(car);

                    if (respId > 0)
                    {
                        response.Car.IdSamochodu = respId;
                        response.ResponseId = 1;
                    }
                    else
                    {
                        // When the lookup gives zero or a negative value, that value is passed on
                        // as ResponseId and the car id is not set.
                        response.ResponseId = respId;
                    }
                    return response;
                }

            }

        }


        #endregion

    }
}
