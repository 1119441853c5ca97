/*
 * Reads and writes vehicle transit records, plus related car, purchase and article-substitute
 * data, through SQL built from the service's connection settings. Each method opens its own
 * AdtOdbc2 connection. Free-form input that lands in query text goes through formatOrderBy or
 * formatIdList first, and both throw on anything outside their patterns. addOrEditTransit depends
 * on getTransits: it loads the stored row to confirm the transit exists and to see whether its car
 * changed, then sends either an UPDATE or an INSERT batch with ODBC '?' placeholders. Those
 * placeholders are bound by position, so the order of parameters.Add calls must match the order of
 * '?' in the text.
 */
using MivoZa;
using RalroZa.Custom_Objects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Each ORDER BY item must be one token of word characters, dots and square brackets,
        /// optionally followed by ASC or DESC in any letter case. Spaces, parentheses, quotes or
        /// semicolons inside a token make the match fail.
        /// </summary>
        private static readonly Regex orderByItemRegex = new Regex(@"^\s*[\w\.\[\]]+(\s+(ASC|DESC))?\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Validates rather than rewrites: the string comes back unchanged or an ArgumentException
        /// is thrown. Example: "SaM_NrRej, SaP_Id DESC" passes. "SaP_Id," fails because the empty
        /// item after the comma has no token, and "(SELECT 1)" fails on the parentheses. A null
        /// input throws from Split before any item is checked.
        /// </summary>
        private static string formatOrderBy(string orderBy)
        {
            foreach (var item in orderBy.Split(','))
            {
                if (!orderByItemRegex.IsMatch(item))
                {
                    throw new ArgumentException("Invalid ORDER BY clause.", nameof(orderBy));
                }
            }
            return orderBy;
        }

        /// <summary>
        /// Rebuilds a comma-separated id list from parsed numbers, so only digits and an optional
        /// sign reach the IN clause. Example: " 12, 007,-3" becomes "12,7,-3". An empty or
        /// non-numeric item makes long.Parse throw FormatException, a value outside the long range
        /// throws OverflowException, and a null list throws on Split.
        /// </summary>
        private static string formatIdList(string ids)
        {
            var parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// Returns true when any car already carries the registration, for use before a car is
        /// added. A null NrRej interpolates as nothing, so the query then compares against an empty
        /// string.
        /// </summary>
        private bool checkCarRegNumberInsert(Car car)
        {
            using (var adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // Single quotes are doubled so the registration stays inside the literal. Only
                // exact matches are counted.
                var query = $"select count(*) as c  from cdn.samochody with (nolock) where Sam_NrRej = '{car.NrRej?.Replace("'", "''")}'";
                var result = adt.getDataTable(query);
                // count(*) comes back as a SQL int, so the boxed value unboxes directly to int.
                if ((int)result.Rows[0][0] > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The same check for an edit. The car's own row is excluded by SaM_Id, so saving a car
        /// with its unchanged registration is not a clash, while another car holding the same
        /// registration is. IdSamochodu is an int written straight into the text.
        /// </summary>
        private bool checkCarRegNumberUpdate(Car car)
        {
            using (var adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var query = $"select count(*) as c  from cdn.samochody with (nolock) where Sam_NrRej = '{car.NrRej?.Replace("'", "''")}' and SaM_Id != {car.IdSamochodu}";
                var result = adt.getDataTable(query);
                if ((int)result.Rows[0][0] > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the id of a car with the given registration, or -3 when the query yields no
        /// table or no row.
        /// </summary>
        private int getCarIdByRegNumber(Car car)
        {
            using (var adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // Matches the registration exactly. When several cars match, TOP 1 without ORDER
                // BY returns any one of them.
                var query = $"select top 1 sam_id from cdn.samochody with (nolock) where Sam_NrRej = '{car.NrRej?.Replace("'", "''")}'";
                var result = adt.getDataTable(query);
                if (result != null && result.Rows.Count > 0)
                {
                    return (int)result.Rows[0][0];
                }
                else
                {
                    return -3;
                }
            }
        }

        /// <summary>
        /// Builds one SELECT over transits joined to cars, drivers, dictionary entries and
        /// operators, adding only the filters whose arguments are set. cardID filters on SaP_Id,
        /// which is how addOrEditTransit loads a single transit. Stored timestamps are turned into
        /// datetime with CDN.TsToDate, both for the output columns and for the date filter.
        /// </summary>
        public DataTable getTransits(int? carId, int? cardID, DateTime? transitFrom, DateTime? transitTo, string orderBy = null, int? topResult = null)
        {
            var sb = new StringBuilder();
            sb.AppendLine($@"
select");

            // With topResult null no TOP clause is written and all matching rows return; a value
            // of 1 writes "TOP (1)".
            if (topResult != null)
            {
                sb.AppendFormat("TOP ({0})", topResult);
                sb.AppendLine();
            }


            // TypPrzejazdu labels dictionary values 1 to 4. Any other SLW_WartoscL1, or a missing
            // dictionary row, leaves it NULL. The left joins keep transits whose car, driver,
            // operator or type is missing, with NULLs in those columns.
            sb.AppendLine(
            @"SaP_Id,
SaP_PrzejazdNumer,
SaP_PrzejazdRok,
Cast((select CDN.TsToDate (SaP_DataWyjazdu,1)) as datetime) as SaP_DataWyjazdu,
Cast((select CDN.TsToDate (SaP_DataPrzyjazdu,1)) as datetime) as SaP_DataPrzyjazdu,
SaP_Odleglosc,
SaM_Id,
SaM_NrRej,
M.SLW_WartoscS as Marka,
SaM_Model,
Prc_OptimaId,
Prc_Akronim + ' - ' + Prc_Imie1 + ' ' + Prc_Nazwisko AS Pracownik,
R.SLW_ID,
R.SLW_WartoscS,
R.SLW_WartoscL1,
(CASE R.SLW_WartoscL1 WHEN 1 THEN 'Służbowy'
					  WHEN 2 THEN 'Rozpoczęcie ewidencji'
					  WHEN 3 THEN 'Pozostałe'
					  WHEN 4 THEN 'Zakończenie ewidencji'  END) as TypPrzejazdu,
OpeD.Ope_GIDNumer as OpeDId,
OpeD.Ope_Ident as OpeDIdent,
Cast((select CDN.TsToDate (SaP_DataZapisu,1)) as datetime) as SaP_DataZapisu,
SaP_Potwierdzony,
OpeZ.Ope_GIDNumer,
OpeZ.Ope_Ident,
Cast((select CDN.TsToDate (SaP_DataPotwierdzenia,1)) as datetime) as SaP_DataPotwierdzenia,
SaP_WyjazdZ,
SaP_PrzyjazdDo,
SaP_LicznikPocz,
SaP_LicznikKon,
SaP_Opis
from cdn.SamPrzejazdy with(nolock) left join cdn.Samochody with (nolock) 
	on SaP_SamId = SaM_Id
left join cdn.PrcKarty with(nolock)
	on SaP_KierNumer = Prc_GIDNumer
left join cdn.Slowniki as R with (nolock)
	on SaP_RodzajPrzejazdu = R.SLW_ID
left join cdn.OpeKarty as OpeD with (nolock)
	on SaP_OpeNumer=OpeD.Ope_GIDNumer
left join cdn.OpeKarty as OpeZ with (nolock)
	on SaP_OpeNumerZ=OpeZ.Ope_GIDNumer
left join cdn.Slowniki as M with (nolock)
	on SaM_Marka=M.SLW_ID ");

            if (carId != null)
            {
                sb.AppendFormat("WHERE SaM_Id = {0} ", carId.Value);
            }

            // The first filter written decides between WHERE and AND: carId 5 with cardID 9 gives
            // "WHERE SaM_Id = 5 AND SaP_Id = 9 ".
            if (cardID != null)
            {
                sb.AppendFormat(carId != null ? "AND SaP_Id = {0} " : "WHERE SaP_Id = {0} ", cardID.Value);
            }

            // The date range is applied only when both ends are given. With a single bound, no
            // date filter is written at all.
            if (transitFrom != null && transitTo != null)
            {
                // Relies on the fixed column list and joins containing no "WHERE", so only an
                // earlier filter can make this choose AND.
                if (sb.ToString().Contains("WHERE"))
                {
                    sb.Append(" AND ");
                }
                else
                {
                    sb.Append("WHERE ");
                }

                // Dates are written in the invariant sortable "s" pattern yyyy-MM-ddTHH:mm:ss.
                // BETWEEN includes both ends, so a transit leaving exactly at transitTo still
                // matches.
                sb.AppendFormat($"Cast((select CDN.TsToDate (SaP_DataWyjazdu,1)) as datetime) BETWEEN '{transitFrom.Value.ToString("s", CultureInfo.InvariantCulture)}' AND '{transitTo.Value.ToString("s", CultureInfo.InvariantCulture)}'");
            }

            // orderBy passes through formatOrderBy, so a malformed clause throws ArgumentException
            // before any connection is opened.
            if (!String.IsNullOrWhiteSpace(orderBy))
            {
                sb.AppendLine();
                sb.AppendFormat("ORDER BY {0}", formatOrderBy(orderBy));
            }

            // The connection is disconnected in finally even when the query throws, and the
            // adapter is then disposed by the using block.
            using (var adt = new AdtOdbc2())
            {
                try
                {
                    adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    return adt.getDataTable(sb.ToString());
                }
                finally
                {
                    adt.disconnect();
                }
            }
        }

        /// <summary>
        /// Deletes one transit by id, which is bound as the single positional parameter. An id with
        /// no matching row deletes nothing.
        /// </summary>
        public void deleteTransit(int SaP_Id)
        {
            string sql = $"DELETE FROM CDN.SamPrzejazdy WHERE SaP_Id = ?";

            using (var adt = new AdtOdbc2())
            {
                try
                {
                    adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    List<System.Data.Odbc.OdbcParameter> parameters = new List<System.Data.Odbc.OdbcParameter>();
                    parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Id", SaP_Id));

                    adt.executeQuery(sql, parameters);
                }
                finally
                {
                    adt.disconnect();
                }
            }
        }

        /// <summary>
        /// Saves a transit. An IdPrzejazdu above zero updates that stored row; anything else
        /// inserts a new one. ResponseId 1 marks success, and after an insert the new id is written
        /// back into response.Transit, which is the same object that was passed in. A missing
        /// transit or dictionary entry surfaces as an exception, after finally has closed the
        /// connection.
        /// </summary>
        public TransitResponse addOrEditTransit(Custom_Objects.Transit transit)
        {
            var sb = new StringBuilder();
            var parameters = new List<System.Data.Odbc.OdbcParameter>();
            var response = new TransitResponse();

            using (var adt = new AdtOdbc2())
            {
                try
                {
                    adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    response = new TransitResponse();
                    response.Transit = transit;

                    if (transit.IdPrzejazdu != null &&
                        transit.IdPrzejazdu.Value > 0)
                    {
                        // getTransits opens its own second connection while this one is open. It
                        // is asked for at most one row filtered on SaP_Id, and that row's SaM_Id
                        // and SaP_PrzejazdRok feed the car-change logic below.
                        var transitDT = getTransits(null, transit.IdPrzejazdu, null, null, null, 1);
                        if (transitDT == null ||
                            transitDT.Rows == null ||
                            transitDT.Rows.Count == 0)
                        {
                            throw new Exception($"Nie znaleziono przejazdu. SaP_Id = {transit.IdPrzejazdu}");
                        }

                        var carChanged = false;
                        // The car counts as changed when the stored SaM_Id differs from the
                        // requested IdSamochodu. Only then are the car and its per-car number
                        // rewritten.
                        if (transitDT.Rows[0].Field<int>("SaM_Id") != transit.IdSamochodu)
                        {
                            carChanged = true;
                        }
            

                        // Each UPDATE clause and its parameter are appended as a pair, which keeps
                        // the '?' order and the parameter order aligned. Moving a clause means
                        // moving its Add with it.
                        sb.Append(@"UPDATE [CDN].[SamPrzejazdy] SET ");
                        sb.AppendFormat("[SaP_DataWyjazdu] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataWyjazdu", convertToClarion_1990(transit.DataWyjazdu)));

                        sb.Append("[SaP_DataPrzyjazdu] = ? , ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataPrzyjazdu", convertToClarion_1990(transit.DataPrzyjazdu)));

                        sb.Append("[SaP_Odleglosc] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Odleglosc", transit.Odleglosc));

                        // With no Optima employee (null or 0) the driver type is 0; otherwise it
                        // is OperatorAssistent.
                        if (transit.IdPracownikaOptima == null ||
                            transit.IdPracownikaOptima == 0)
                        {
                            sb.Append("[SaP_KierTyp] = ?, ");
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_KierTyp", 0));
                        }
                        else
                        {
                            sb.Append("[SaP_KierTyp] = ?, ");
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_KierTyp", (int)ObjectGIDType.OperatorAssistent));
                        }

                        // The employee id is an int written into the text. The Prc_OptimaId > 0
                        // guard plus ISNULL make a null or zero id resolve to 0. For example,
                        // IdPracownikaOptima null gives 0, no PrcKarty row matches, and
                        // SaP_KierNumer becomes 0, in step with the 0 driver type set above. An id
                        // that has no employee row also yields 0.
                        sb.AppendFormat("[SaP_KierNumer] = ISNULL((select Prc_GIDNumer from cdn.PrcKarty with(nolock) where Prc_OptimaId = {0} AND Prc_OptimaId > 0), 0), ",
                                    transit.IdPracownikaOptima.GetValueOrDefault());


                        sb.Append("[SaP_RodzajPrzejazdu] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_RodzajPrzejazdu", transit.IdRodzPrzejazdu.GetValueOrDefault()));

                        sb.Append("[SaP_OpeNumer] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_OpeNumer", transit.IdOperatora));

                        sb.AppendFormat("[SaP_DataZapisu] = ?, ", transit.DataZapisu);
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataZapisu", convertToClarion_1990(transit.DataZapisu)));

                        sb.Append("[SaP_Potwierdzony] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Potwierdzony", transit.Potwierdzony));

                        sb.Append("[SaP_OpeNumerZ] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_OpeNumerZ", transit.IdOperatoraZ.GetValueOrDefault()));

                        // A missing confirmation date is written as the literal 0 with no
                        // parameter. The two branches therefore add different numbers of
                        // parameters, while the text stays aligned with each.
                        if (transit.DataPotwierdzenia != null)
                        {
                            sb.Append("[SaP_DataPotwierdzenia] = ? , ");
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataPotwierdzenia", convertToClarion_1990(transit.DataPotwierdzenia.Value)));
                        }
                        else
                        {
                            sb.Append("[SaP_DataPotwierdzenia] = 0 , ");
                        }

                        sb.Append("[SaP_WyjazdZ] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_WyjazdZ", transit.WyjazdZ));

                        sb.Append("[SaP_PrzyjazdDo] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzyjazdDo", transit.PrzyjazdDo));

                        sb.Append("[SaP_LicznikPocz] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_LicznikPocz", transit.LicznikPocz));

                        sb.Append("[SaP_LicznikKon] = ?, ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_LicznikKon", transit.LicznikKon));

                        sb.Append("[SaP_Opis] = ? ");
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Opis", transit.Opis ?? String.Empty));

                        // A changed car also gets a new per-car number: the highest existing
                        // number for the new car in the transit's stored year, plus one. Example:
                        // if the new car already has numbers 1 to 4 in that year, the transit
                        // becomes 5; if it has none, ISNULL gives 0 + 1 = 1. The year itself stays
                        // as stored.
                        if (carChanged)
                        {
                            sb.Append(", [SaP_SamId] = ?, ");
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_SamId", transit.IdSamochodu));

                            sb.Append("[SaP_PrzejazdNumer] = ");
                            sb.Append(
                                        @"(SELECT ISNULL(MAX(SaP_PrzejazdNumer), 0) + 1
                                            FROM
                                            CDN.SamPrzejazdy
                                            WHERE
                                            SaP_SamId = ?
                                            AND
                                            SaP_PrzejazdRok = ?) "
                                            );

                            // These two parameters fill the two '?' inside the numbering subquery,
                            // after the SaP_SamId one, in this order.
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaM_Id2", transit.IdSamochodu));
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzejazdRok2", transitDT.Rows[0].Field<Int16>("SaP_PrzejazdRok")));
                        }

                        // IdPrzejazdu is an int written straight into the text, so the WHERE
                        // clause needs no parameter.
                        sb.AppendFormat("WHERE SaP_Id = {0}", transit.IdPrzejazdu.Value);

                        // The result of executeQuery is not checked; ResponseId is set to 1 once
                        // the call returns.
                        adt.executeQuery(sb.ToString(), parameters);
                        response.ResponseId = 1;

                    }
                    else
                    {
                        DataTable categoryDT;
                        DataTable transportDT;
                        //Typ wydatku
                        categoryDT = getCategoryDictiononaryValues("Przejazdy", "Przejazdy");
                        if (categoryDT == null || categoryDT.Rows.Count == 0)
                        {
                            throw new Exception(string.Format($"Nie znaleziono wymaganej kategorii ('Przejazdy') o wartości ('Przejazdy') w tabeli [CDN].[Slowniki]"));
                        }

                        //Środek transportu
                        transportDT = getCategoryDictiononaryValues("Środki transportu", "Samochód służbowy");
                        if (transportDT == null || transportDT.Rows.Count == 0)
                        {
                            throw new Exception(string.Format($"Nie znaleziono wymaganej kategorii ('Środki transportu') o wartości ('Samochód służbowy') w tabeli [CDN].[Slowniki]"));
                        }


                        // The insert runs as one batch: OUTPUT captures the generated SaP_Id into
                        // the table variable, and the final SELECT returns it. The transit number
                        // is the number of this car's latest transit (highest SaP_Id) in the
                        // current server year plus one, or 1 when it has none. Example: if the
                        // car's newest transit this year is number 7, the new one is 8. The year
                        // column is the current server year. SaP_KierNumer is resolved inline the
                        // same way as in the update, and IdSamochodu and the employee id are ints
                        // written into the text.
                        sb.Append(
                            $@"
DECLARE @Ids Table
                    (
	                    Id INT
                    )
INSERT INTO [CDN].[SamPrzejazdy]
           ([SaP_PrzejazdNumer]
           ,[SaP_PrzejazdRok]
           ,[SaP_DataWyjazdu]
           ,[SaP_DataPrzyjazdu]
           ,[SaP_Odleglosc]
           ,[SaP_SamId]
           ,[SaP_KierTyp]
           ,[SaP_KierNumer]
           ,[SaP_RodzajPrzejazdu]
           ,[SaP_OpeNumer]
           ,[SaP_DataZapisu]
           ,[SaP_Potwierdzony]
           ,[SaP_OpeNumerZ]
           ,[SaP_DataPotwierdzenia]
           ,[SaP_ZrdTyp]
           ,[SaP_ZrdNumer]
           ,[SaP_ZrdLp]
           ,[SaP_WyjazdZ]
           ,[SaP_PrzyjazdDo]
           ,[SaP_LicznikPocz]
           ,[SaP_LicznikKon]
           ,[SaP_Opis]
           ,[SaP_PrzyjazdGPSSz]
           ,[SaP_PrzyjazdGPSDl]
           ,[SaP_PrzyjazdGPSDataPobrania]
           ,[SaP_PrzyjazdGPSGodzinaPobrania]
,[SaP_NrRej]
,[SaP_SrodekTransportu]
,[SaP_TypWydatku]
,[SaP_Kwota]
,[SaP_PrcNumer]
,[SaP_DGENumer]
,SaP_DGELp)
     OUTPUT 
                     inserted.SaP_Id
                     INTO @Ids
     VALUES
           ((select tab.b from
(select 1 as a, isnull((select top 1 SaP_PrzejazdNumer + 1 from cdn.SamPrzejazdy where SaP_SamId = {transit.IdSamochodu}  and SaP_PrzejazdRok = (select DATEPART(YEAR,getdate()))
order by SaP_Id desc), 1) as b) as tab) 
,(select DATEPART(YEAR,getdate())) 
, ?, ?, ?, ?, ?
, isnull((select Prc_GIDNumer from cdn.PrcKarty where Prc_OptimaId = {transit.IdPracownikaOptima.GetValueOrDefault()} AND Prc_OptimaId > 0), 0 )
, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,
?, --[SaP_NrRej]
?, --[SaP_SrodekTransportu],
?, --[SaP_TypWydatku]
?, --[SaP_Kwota]
?, --[SaP_PrcNumer]
?, --[SaP_DGENumer]
? --[SaP_DGELp]
)
SELECT TOP 1 * FROM @Ids");


                        // The Adds below follow the INSERT column list from SaP_DataWyjazdu on.
                        // They skip the two leading computed columns and SaP_KierNumer, which have
                        // no '?'.
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataWyjazdu", convertToClarion_1990(transit.DataWyjazdu)));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataPrzyjazdu", convertToClarion_1990(transit.DataPrzyjazdu)));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Odleglosc", transit.Odleglosc));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_SamId", transit.IdSamochodu));

                        if (transit.IdPracownikaOptima == null ||
                            transit.IdPracownikaOptima.Value == 0)
                        {
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_KierTyp", 0));
                        }
                        else
                        {
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_KierTyp", (int)ObjectGIDType.OperatorAssistent));
                        }


                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_RodzajPrzejazdu", transit.IdRodzPrzejazdu.GetValueOrDefault()));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_OpeNumer", transit.IdOperatora));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataZapisu", convertToClarion_1990(transit.DataZapisu)));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Potwierdzony", transit.Potwierdzony));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_OpeNumerZ", transit.IdOperatoraZ.GetValueOrDefault()));

                        if (transit.DataPotwierdzenia != null)
                        {
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataPotwierdzenia", convertToClarion_1990(transit.DataPotwierdzenia.Value)));
                        }
                        else
                        {
                            // Unlike the update, a missing confirmation date is bound here as 0,
                            // because the VALUES list always has a '?' for it.
                            parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DataPotwierdzenia", 0));
                        }
              
                        // The source references, GPS fields, registration, amount, employee and
                        // DGE fields get fixed zero or empty values for a transit entered here.
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_ZrdTyp", 0));
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_ZrdNumer", 0));
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_ZrdLp", 0));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_WyjazdZ", transit.WyjazdZ));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzyjazdDo", transit.PrzyjazdDo));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_LicznikPocz", transit.LicznikPocz));
             
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_LicznikKon", transit.LicznikKon));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Opis", transit.Opis ?? String.Empty));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzyjazdGPSSz", 0));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzyjazdGPSDl", 0));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzyjazdGPSDataPobrania", 0));
   
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrzyjazdGPSGodzinaPobrania", 0));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_NrRej", String.Empty));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_SrodekTransportu", transportDT.Rows[0].Field<int>("SLW_Id")));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_TypWydatku", categoryDT.Rows[0].Field<int>("SLW_Id")));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_Kwota", 0.0m));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_PrcNumer", 0));

                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DGENumer", 0));
                        parameters.Add(new System.Data.Odbc.OdbcParameter("@SaP_DGELp", 0));

                        // executeQuery2 runs the batch, and its result is taken as the new SaP_Id
                        // returned by the final SELECT.
                        var newTransitId = adt.executeQuery2(sb.ToString(), parameters);

                        // A positive id is stored back into the transit and marks success with
                        // ResponseId 1. A zero or negative value is passed through as ResponseId.
                        if (newTransitId != null &&
                            newTransitId > 0)
                        {
                            response.Transit.IdPrzejazdu = newTransitId.Value;
                            response.ResponseId = 1;
                        }
                        else
                        {
                            response.ResponseId = newTransitId.Value;
                        }
                    }

                    return response;
                }
                finally
                {
                    adt.disconnect();
                }
            }
        }

        /// <summary>
        /// Lists VAT lines of purchase documents tied to the given car through the SrtKarty row's
        /// car link, one row per TraVat entry. Kontrahent joins the three name parts with spaces
        /// and trims both ends. DataZakupu counts Trn_data3 as a number of days after the fixed
        /// base date in the query.
        /// </summary>
        public DataTable getCarOutgoings(int carId)
        {
            var query = $@"Select
Rtrim(Ltrim(Knt_Nazwa1 + ' ' + knt_Nazwa2 + ' ' + Knt_Nazwa3)) as Kontrahent,
TrV_NettoP, 
TrV_VatP,
CDN.NumerDokumentuTRN(TrN_GidTyp,TrN_SpiTyp,TrN_TrnTyp,TrN_TrNNumer,TrN_TrNRok,TrN_TrNSeria) as Dokument,
(DATEADD(day,Trn_data3,CONVERT(DATETIME,'1800-12-28',120))) as DataZakupu
from cdn.TraVat with (nolock) join cdn.TraNag with (nolock)
	on TrN_GIDTyp=TRV_GIDTyp AND TrN_GIDNumer=TRV_GIDNumer 
join cdn.kntKarty
	on  Knt_GIDNumer=TrN_KntNumer 
join cdn.SrtKarty with (nolock) on Srt_GIDNumer=TrV_SrtNumer 
	join cdn.Samochody with (nolock) on SaM_Id=Srt_SamId 
where sam_id = {carId}
";
            using (var adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adt.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns substitute pairs for the given article ids, optionally limited to a group tree
        /// and to articles modified after a LastModL value. The result unions one-way substitutes
        /// ('Nie') with two-way ones ('Tak'), sorted by article code, then substitute code. idsTwr
        /// and lastModL are parsed as longs first, so a non-numeric value throws before any
        /// connection is opened.
        /// </summary>
        public DataTable getArticleZamiennikiDT(string idsTwr, string lastModL = null, string articleDefGroup = null, bool subArticleDefGroup = true)
        {
            // The group name "Grupa Główna" is replaced by "<nie określono>" before it reaches
            // either LIKE filter.
            if (articleDefGroup == "Grupa Główna")
            {
                articleDefGroup = "<nie określono>";
            }

            var sb = new StringBuilder();
            var idList = formatIdList(idsTwr);
            string lastMod = null;
            // lastMod stays null for a null or empty lastModL. The where clauses below test the
            // same condition, so a null lastMod is never written into the query.
            if (lastModL != null && lastModL.Length > 0)
            {
                lastMod = long.Parse(lastModL.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }

            sb.Append("/*jednostronne*/ ");
            sb.Append("select t.Twr_Kod as 'kod_towaru',  z.Twr_Kod as 'kod_zamiennika', 'Nie' as 'obustronny' ");
            sb.Append("from [CDN].[TwrPodm] zl ");
            // One-way pairs come from TwrPodm rows on layer 0 with a positive TwP_ZamNumer. The
            // row's TwP_TwrNumer is the article and its TwP_ZamNumer is the substitute.
            sb.Append("join cdn.TwrKarty t on t.Twr_GIDNumer=zl.TwP_TwrNumer  and zl.TwP_ZamNumer>0 and zl.TwP_Warstwa=0 ");
            sb.Append("join cdn.TwrKarty z on z.Twr_GIDNumer=zl.TwP_ZamNumer and zl.TwP_ZamNumer>0 ");

            // The group filter is an inner join, so articles outside the group drop out. Quotes
            // are doubled to keep the name inside the literal. With subArticleDefGroup the LIKE
            // also accepts subgroups: "A/B" matches "A/B" and "A/B/C", but not "A/BC".
            if (articleDefGroup != null && articleDefGroup.Length > 0 &&
                               !(articleDefGroup == "Grupa Główna" & subArticleDefGroup))
            {
                sb.AppendFormat("join CDN.TwrGrupyDom grupaDom on t.Twr_GIDTyp=grupaDom.TGd_GIDTyp AND t.Twr_GIDNumer=grupaDom.TGd_GIDNumer and grupaDom.TGd_GIDTyp=16 " +
                    " and (CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}' ", articleDefGroup.Replace("'", "''"));

                if (subArticleDefGroup)
                {
                    sb.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}/%' ", articleDefGroup.Replace("'", "''"));
                }

                sb.Append(") ");
            }

            // With lastModL set, an article must also have been modified later than that value;
            // otherwise only the id list filters.
            if (lastModL != null && lastModL.Length > 0)
            {
                sb.AppendFormat("where t.[Twr_LastModL]>{0} ", lastMod);
                sb.Append($" AND t.[Twr_GIDNumer] IN ({idList}) ");
            }
            else
            {
                sb.Append($" where t.[Twr_GIDNumer] IN ({idList}) ");
            }

            // UNION ALL keeps duplicates, so a pair found both as one-way and as two-way appears
            // twice, once under each marker.
            sb.Append("UNION ALL ");
            sb.Append("/*obustronne*/ ");
            sb.Append("select t.Twr_Kod as 'kod_towaru', z.Twr_Kod as 'kod_zamiennika','Tak' as 'obustronny'  ");
            sb.Append("from cdn.TwrKarty t ");

            if (articleDefGroup != null && articleDefGroup.Length > 0)
            {
                sb.AppendFormat("join CDN.TwrGrupyDom grupaDom on t.Twr_GIDTyp=grupaDom.TGd_GIDTyp AND t.Twr_GIDNumer=grupaDom.TGd_GIDNumer and grupaDom.TGd_GIDTyp=16 " +
                    " and (CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}' ", articleDefGroup.Replace("'", "''"));

                if (subArticleDefGroup)
                {
                    sb.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}/%' ", articleDefGroup.Replace("'", "''"));
                }

                sb.Append(") ");
            }

            // Two-way pairs come from layers above 1. zl finds a layer where article t is listed
            // as a substitute, and zl2 pairs it with every other substitute on that layer.
            // Example: a layer listing articles 10, 11 and 12 gives article 10 the pairs (10, 11)
            // and (10, 12).
            sb.Append("join [CDN].[TwrPodm] zl on t.Twr_GIDNumer=zl.TwP_ZamNumer and zl.TwP_Warstwa>1 " +
              "join [CDN].[TwrPodm] zl2 on zl.TwP_Warstwa=zl2.TwP_Warstwa and zl.TwP_ZamNumer<>zl2.TwP_ZamNumer " +
              "join cdn.TwrKarty z on z.Twr_GIDNumer=zl2.TwP_ZamNumer ");

            if (lastModL != null && lastModL.Length > 0)
            {
                sb.AppendFormat("where t.[Twr_LastModL]>{0} ", lastMod);
                sb.Append($" AND t.[Twr_GIDNumer] IN ({idList}) ");
            }
            else
            {
                sb.Append($" where t.[Twr_GIDNumer] IN ({idList}) ");
            }
            // The ordering applies to the whole union, not just the two-way half.
            sb.Append("order by t.Twr_Kod, z.Twr_Kod ");

            using (var adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adt.getDataTable(sb.ToString());
            }
        }
    }
}
