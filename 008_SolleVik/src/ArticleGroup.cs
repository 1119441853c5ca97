/*
 * Creates article groups through the cdn_api library, reads the group tree with SQL through
 * AxcDatabaseService, and links articles to groups. API calls pass AxcService.SessionId and
 * APIVersion. The return code is handed to AxcExceptionService.Validate, except for the results
 * that AddArticleGroupPath handles itself. Lookups return a GID or GIDNumer, with null or -1 when
 * nothing matches. The static ArticleGroupsCache is shared state: when it is non-null,
 * GetArticleGroupGidByPath searches only it, and AddArticleGroupPath appends each group it creates
 * or finds. Group paths use backslash-pipe as separator, and cache entries start with the root
 * group name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Both constructors tag the GID with the article-group type; the id form is used when mapping
    /// query rows, where the id becomes GIDNumer.
    /// </summary>
    public class AxcArticleGroup : AxcGroup
    {
        public AxcArticleGroup()
        {
            GID = new AxcGID(GIDTypes.ArticleGroup);
        }

        public AxcArticleGroup(int id)
        {
            GID = new AxcGID(GIDTypes.ArticleGroup, id);
        }
    }

    public static class AxcArticleGroupService
    {
        /// <summary>
        /// When null, path lookups go to the database; when set, they trust this list alone. A
        /// group missing from it yields -1 even if it exists in the database.
        /// </summary>
        public static List<AxcArticleGroup> ArticleGroupsCache { get; set; }

        /// <summary>
        /// Dodaje grupe toawrów do systemu. Nie podajemy ścieżki, tylko kod i nazwę.
        /// </summary>
        public static void Add(AxcArticleGroup articelGroup)
        {
            // Sends the group's Path, Code and Name in the API structure, and lets Validate judge
            // the return code before the new number is read back.
            cdn_api.XLGrupaTwrInfo_20251 grupyTwr = new cdn_api.XLGrupaTwrInfo_20251();
            grupyTwr.Wersja = AxcService.APIVersion;
            grupyTwr.GrupaSciezka = articelGroup.Path;
            grupyTwr.Kod = articelGroup.Code;
            grupyTwr.Nazwa = articelGroup.Name;
            int result = cdn_api.cdn_api.XLNowaGrupaTwr(AxcService.SessionId, grupyTwr);
            AxcExceptionService.Validate(ValidateFuntions.NowaGrupaTwr, result, articelGroup.Code);
            // Replaces the GID with a fresh AxcGID that carries only the GIDNumer the API wrote
            // into the structure; the other GID parts are whatever AxcGID's constructor gives.
            articelGroup.GID = new AxcGID { GIDNumer = grupyTwr.GIDNumer };
        }

        public static EnumerableRowCollection<AxcArticleGroup> GetArticleGroupERC()
        {
            // Self-joins TwrGrupy to fetch each group row with its parent's code and name, plus
            // the path built by CDN.TwrGrupaPelnaNazwa. Because the join is LEFT OUTER, a group
            // with no matching parent row still appears, with null ParentCode.
            DataTable dt = AxcDatabaseService.GetDataTable(
            @"SELECT Grupa.[TwG_GIDTyp]
                          ,Grupa.[TwG_GIDFirma]
                          ,Grupa.[TwG_GIDNumer]
                          ,Grupa.[TwG_GIDLp]
                          ,Grupa.[TwG_GrOTyp]
                          ,Grupa.[TwG_GrOFirma]
                          ,Grupa.[TwG_GrONumer]
                          ,Grupa.[TwG_GrOLp]
                          ,Grupa.[TwG_Kod]
                          ,Grupa.[TwG_Nazwa]
                          ,GrupaNadrzedna.TwG_Kod AS KodGrupyNadrzednej
	                      ,GrupaNadrzedna.TwG_Nazwa AS NazwaGrupyNadrzednej
						  ,CDN.TwrGrupaPelnaNazwa(grupa.[TwG_GIDNumer]) as SciezkaZKodem
						  /*,CDN.TwrGrupaPelnaNazwa(grupa.[TwG_GrONumer]) as SciezkaBezKodu*/
                      FROM [CDN].[TwrGrupy] AS Grupa
                      LEFT OUTER JOIN [CDN].[TwrGrupy] AS GrupaNadrzedna 
                      ON Grupa.TwG_GrOTyp = GrupaNadrzedna.TwG_GIDTyp AND 
                      Grupa.TwG_GrOFirma = GrupaNadrzedna.TwG_GIDFirma AND 
                      Grupa.TwG_GrONumer = GrupaNadrzedna.TwG_GIDNumer AND
                      Grupa.TwG_GrOLp = GrupaNadrzedna.TwG_GIDLp AND
	                  Grupa.TwG_GIDTyp = -16
                     WHERE Grupa.TwG_GIDTyp = -16
                   ");

            // Select is deferred, so rows are mapped only when the result is enumerated, and each
            // enumeration builds new group objects; a null table gives null, not an empty
            // sequence.
            if (dt != null)
                return dt.AsEnumerable().Select(dr =>
                    new AxcArticleGroup(dr.Field<int>("TwG_GIDNumer"))
                    {
                        Code = dr.Field<string>("TwG_Kod"),
                        Name = dr.Field<string>("TwG_Nazwa"),
                        ParentCode = dr.Field<string>("KodGrupyNadrzednej"),
                        Path = dr.Field<string>("SciezkaZKodem"),
                    });

            return null;
        }

        /// <summary>
        /// Finds one group whose code or name equals the argument, optionally narrowed by the
        /// parent's code or name. Empty or whitespace input returns null without a query. If
        /// several groups match, TOP 1 with no ORDER BY returns one of them in no set order.
        /// </summary>
        public static AxcGID GetArticleGroupGID(string groupNameOrCode, string parentGroupNameOrCode = null)
        {
            if (!string.IsNullOrWhiteSpace(groupNameOrCode))
            {
                var query = @"SELECT TOP 1 Grupa.[TwG_GIDTyp]
                          ,Grupa.[TwG_GIDFirma]
                          ,Grupa.[TwG_GIDNumer]
                          ,Grupa.[TwG_GIDLp]
                          ,Grupa.[TwG_GrOTyp]
                          ,Grupa.[TwG_GrOFirma]
                          ,Grupa.[TwG_GrONumer]
                          ,Grupa.[TwG_GrOLp]
                          ,Grupa.[TwG_Kod]
                          ,Grupa.[TwG_Nazwa]
	                      ,GrupaNadrzedna.TwG_Nazwa AS NazwaGrupyNadrzednej
                      FROM [CDN].[TwrGrupy] AS Grupa
                      LEFT OUTER JOIN [CDN].[TwrGrupy] AS GrupaNadrzedna 
                      ON Grupa.TwG_GrOTyp = GrupaNadrzedna.TwG_GIDTyp AND 
                      Grupa.TwG_GrOFirma = GrupaNadrzedna.TwG_GIDFirma AND 
                      Grupa.TwG_GrONumer = GrupaNadrzedna.TwG_GIDNumer AND
                      Grupa.TwG_GrOLp = GrupaNadrzedna.TwG_GIDLp AND
	                    Grupa.TwG_GIDTyp = -16
                     WHERE Grupa.TwG_GIDTyp = -16 AND 
                        (Grupa.TwG_Kod = @GroupNameOrCode OR Grupa.TwG_Nazwa = @GroupNameOrCode)";
                var parameters = new List<System.Data.SqlClient.SqlParameter>();
                parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupNameOrCode", groupNameOrCode));
                // Only null skips the parent filter; an empty string is still added as a
                // condition. Because the condition tests the joined parent row, a group with no
                // parent cannot match once a parent is given.
                if (parentGroupNameOrCode != null)
                {
                    query += " AND (GrupaNadrzedna.Twg_Kod = @ParentGroupNameOrCode OR GrupaNadrzedna.Twg_Nazwa = @ParentGroupNameOrCode)";
                    parameters.Add(new System.Data.SqlClient.SqlParameter("@ParentGroupNameOrCode", parentGroupNameOrCode));
                }

                DataTable dt = AxcDatabaseService.GetDataTable(query, parameters);

                // Field<short> and Field<int> must match the column types exactly, or Field throws
                // a cast exception; the first row only is used.
                if (dt != null && dt.Rows.Count > 0)
                {
                    AxcGID gid = new AxcGID();
                    DataRow dr = dt.Rows[0];
                    gid.GIDFirma = dr.Field<int>("TwG_GIDFirma");
                    gid.GIDLp = dr.Field<short>("TwG_GIDLp");
                    gid.GIDNumer = dr.Field<int>("TwG_GIDNumer");
                    gid.GIDTyp = dr.Field<short>("TwG_GIDTyp");
                    return gid;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetArticleGroupGID but matches on code only, for the group and for the
        /// optional parent, so a name equal to the code no longer matches.
        /// </summary>
        public static AxcGID GetArticleGroupGIDByCode(string groupCode, string parentGroupCode = null)
        {
            if (!string.IsNullOrWhiteSpace(groupCode))
            {
                var query = @"SELECT TOP 1 Grupa.[TwG_GIDTyp]
                          ,Grupa.[TwG_GIDFirma]
                          ,Grupa.[TwG_GIDNumer]
                          ,Grupa.[TwG_GIDLp]
                          ,Grupa.[TwG_GrOTyp]
                          ,Grupa.[TwG_GrOFirma]
                          ,Grupa.[TwG_GrONumer]
                          ,Grupa.[TwG_GrOLp]
                          ,Grupa.[TwG_Kod]
                          ,Grupa.[TwG_Nazwa]
	                      ,GrupaNadrzedna.TwG_Nazwa AS NazwaGrupyNadrzednej
                      FROM [CDN].[TwrGrupy] AS Grupa
                      LEFT OUTER JOIN [CDN].[TwrGrupy] AS GrupaNadrzedna 
                      ON Grupa.TwG_GrOTyp = GrupaNadrzedna.TwG_GIDTyp AND 
                      Grupa.TwG_GrOFirma = GrupaNadrzedna.TwG_GIDFirma AND 
                      Grupa.TwG_GrONumer = GrupaNadrzedna.TwG_GIDNumer AND
                      Grupa.TwG_GrOLp = GrupaNadrzedna.TwG_GIDLp AND
	                    Grupa.TwG_GIDTyp = -16
                     WHERE Grupa.TwG_GIDTyp = -16 AND 
	                    Grupa.TwG_Kod = @GroupName";
                var parameters = new List<System.Data.SqlClient.SqlParameter>();
                parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupName", groupCode));
                if (parentGroupCode != null)
                {
                    query += " AND GrupaNadrzedna.TwG_Kod = @ParentGroupName";
                    parameters.Add(new System.Data.SqlClient.SqlParameter("@ParentGroupName", parentGroupCode));
                }

                DataTable dt = AxcDatabaseService.GetDataTable(query, parameters);

                if (dt != null && dt.Rows.Count > 0)
                {
                    AxcGID gid = new AxcGID();
                    DataRow dr = dt.Rows[0];
                    gid.GIDFirma = dr.Field<int>("TwG_GIDFirma");
                    gid.GIDLp = dr.Field<short>("TwG_GIDLp");
                    gid.GIDNumer = dr.Field<int>("TwG_GIDNumer");
                    gid.GIDTyp = dr.Field<short>("TwG_GIDTyp");
                    return gid;
                }
            }
            return null;
        }

        /// <summary>
        /// Looks a group up by GIDNumer. Negative ids return null without a query, while 0 is still
        /// queried.
        /// </summary>
        public static AxcGID GetArticleGroupGIDById(int groupId)
        {
            if (groupId >= 0)
            {
                var query = @"SELECT TOP 1 Grupa.[TwG_GIDTyp]
                          ,Grupa.[TwG_GIDFirma]
                          ,Grupa.[TwG_GIDNumer]
                          ,Grupa.[TwG_GIDLp]
                          ,Grupa.[TwG_GrOTyp]
                          ,Grupa.[TwG_GrOFirma]
                          ,Grupa.[TwG_GrONumer]
                          ,Grupa.[TwG_GrOLp]
                          ,Grupa.[TwG_Kod]
                          ,Grupa.[TwG_Nazwa]
	                      ,GrupaNadrzedna.TwG_Nazwa AS NazwaGrupyNadrzednej
                      FROM [CDN].[TwrGrupy] AS Grupa
                      LEFT OUTER JOIN [CDN].[TwrGrupy] AS GrupaNadrzedna 
                      ON Grupa.TwG_GrOTyp = GrupaNadrzedna.TwG_GIDTyp AND 
                      Grupa.TwG_GrOFirma = GrupaNadrzedna.TwG_GIDFirma AND 
                      Grupa.TwG_GrONumer = GrupaNadrzedna.TwG_GIDNumer AND
                      Grupa.TwG_GrOLp = GrupaNadrzedna.TwG_GIDLp AND
	                    Grupa.TwG_GIDTyp = -16
                     WHERE Grupa.TwG_GIDTyp = -16 AND 
	                    Grupa.TwG_GIDNumer = @GroupId";
                var parameters = new List<System.Data.SqlClient.SqlParameter>();
                parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupId", groupId));

                DataTable dt = AxcDatabaseService.GetDataTable(query, parameters);

                if (dt != null && dt.Rows.Count > 0)
                {
                    AxcGID gid = new AxcGID();
                    DataRow dr = dt.Rows[0];
                    gid.GIDFirma = dr.Field<int>("TwG_GIDFirma");
                    gid.GIDLp = dr.Field<short>("TwG_GIDLp");
                    gid.GIDNumer = dr.Field<int>("TwG_GIDNumer");
                    gid.GIDTyp = dr.Field<short>("TwG_GIDTyp");
                    return gid;
                }
            }

            return null;
        }

        /// <summary>
        /// Nowy sposób wstawiania grup towarowych z cache (chodzi o wartość grupyId przekazywana do metody NowaGrupaTwr
        /// jeżeli podamy, że grupa juz istnieje (Kod + \\\\| + sciezka), to API sam wyciagnie poprawne Gid i po zwaracanej wartości mozemy to stwierdzic
        /// </summary>
        public static int AddArticleGroupPath(string nazwa, string kod, string sciezka, out int grupaId)
        {
            // For example, sciezka "A" and kod "B" give "A\|B", and an empty sciezka gives just
            // "B"; this full path is used only when the group turns out to exist already.
            var sciezkaPelna = string.IsNullOrWhiteSpace(sciezka) ? kod : $"{sciezka}\\|{kod}";

            grupaId = -1;

            if (grupaId == -1)
            {
                // The API receives the parent path in GrupaSciezka and the new group's own code
                // and name.
                cdn_api.XLGrupaTwrInfo_20251 grupyTwr = new cdn_api.XLGrupaTwrInfo_20251();
                grupyTwr.Wersja = AxcService.APIVersion;
                grupyTwr.Nazwa = nazwa;
                grupyTwr.Kod = kod;
                grupyTwr.GrupaSciezka = sciezka;
                int result = cdn_api.cdn_api.XLNowaGrupaTwr(AxcService.SessionId, grupyTwr);
                // On result 85 the parent level is created first and the same call is retried; the
                // retry's result goes through Validate.
                if (result == 85)
                {

                    //sprawdzamy wyżej ścieżkę
                    string sciezkaWyzej = "";
                    string kodWyzej = "";
                    // With sciezka "A\|B", LastIndexOf("|") is 2, so sciezkaWyzej is Substring(0,
                    // 1) = "A" and kodWyzej is Substring(3, 1) = "B". With no pipe, the whole path
                    // becomes the code at root level.
                    if (sciezka.LastIndexOf("|") > 0)
                    {
                        sciezkaWyzej = sciezka.Substring(0, sciezka.LastIndexOf("|") - 1);
                        kodWyzej = sciezka.Substring(sciezka.LastIndexOf("|") + 1, sciezka.Length - sciezka.LastIndexOf("|") - 1);
                    }
                    else {
                        kodWyzej = sciezka;
                    }

                    // The parent is added with its code used as its name. This recursion climbs
                    // one level per call for as long as each level returns 85, and the grupaId it
                    // sets is overwritten below by the retried group's number.
                    AddArticleGroupPath(kodWyzej, kodWyzej, sciezkaWyzej, out grupaId);
                    result = cdn_api.cdn_api.XLNowaGrupaTwr(AxcService.SessionId, grupyTwr);
                    AxcExceptionService.Validate(ValidateFuntions.NowaGrupaTwr, result, kod);
                }
                else if (result != 83)
                    AxcExceptionService.Validate(ValidateFuntions.NowaGrupaTwr, result, kod);
                else { // grupa juz istnieje, ociągamy jej gidnumer
                    // The number comes from a path lookup, not from the API structure, so with a
                    // cache set it is found only if the cache already holds the group; otherwise
                    // -1 is stored in the cache entry and returned.
                    grupaId = AxcArticleGroupService.GetArticleGroupGidByPath(sciezkaPelna);
                    // dla szybkosci od razu aktualizujemy listę
                    if (AxcArticleGroupService.ArticleGroupsCache != null)
                    {
                        string path = null;
                        if (string.IsNullOrWhiteSpace(sciezka))
                        {
                            // The root prefix is lower-case here and title-case in
                            // GetArticleGroupGidByPath; they still match because the cache search
                            // ignores case.
                            path = $"{"Grupa główna"}\\|{kod}";
                        }
                        else
                        {
                            path = $"{"Grupa główna"}\\|{sciezka}\\|{kod}";
                        }
                        AxcArticleGroupService.ArticleGroupsCache.Add(new AxcArticleGroup(grupaId)
                        { Path = path, Code = kod, Name = nazwa });

                    }
                    // Returns 0 instead of 83, so callers see an existing group the same way as a
                    // new one.
                    return 0;
                }
                // After success or a validated retry, the new number is the GIDNumer the API wrote
                // into the structure.
                grupaId = grupyTwr.GIDNumer;
                // dla szybkosci od razu aktualizujemy listę
                if (AxcArticleGroupService.ArticleGroupsCache != null)
                {
                    string path = null;
                    if (string.IsNullOrWhiteSpace(sciezka))
                    {
                        path = $"{"Grupa główna"}\\|{kod}";
                    }
                    else
                    {
                        path = $"{"Grupa główna"}\\|{sciezka}\\|{kod}";
                    }
                    AxcArticleGroupService.ArticleGroupsCache.Add(new AxcArticleGroup(grupaId)
                    { Path = path, Code = kod, Name = nazwa });

                }
                // Returns the API result of the last XLNowaGrupaTwr call, which is the retry when
                // the 85 branch ran.
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Returns the GIDNumer of the group at path, given without the root prefix, or -1 for
        /// empty input or no match. For example, path "a\|b" becomes "Grupa Główna\|A\|B".
        /// </summary>
        public static int GetArticleGroupGidByPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return -1;

            var fullPath = "Grupa Główna\\|" + path.ToUpper(); 

            if (AxcArticleGroupService.ArticleGroupsCache == null)
            {
                // The tree function is asked for '\|' as separator so its Sciezka values have the
                // same shape as fullPath.
                var query = @"select top 1 * from CDN.PobierzDrzewoGrupTowarowych(0,default,null,1,'\|',default) WHERE Sciezka Like @path";
                var parameters = new List<System.Data.SqlClient.SqlParameter>();
                parameters.Add(new System.Data.SqlClient.SqlParameter("@path", fullPath));

                DataTable dt = AxcDatabaseService.GetDataTable(query, parameters);

                if (dt == null || dt.Rows.Count == 0)
                    return -1;

                return dt.Rows[0].Field<int>("GIDNumer");
            }
            else {
                // Compares the whole path ignoring case, so a cached "Grupa główna\|A\|b" matches
                // "Grupa Główna\|A\|B"; a partial path never matches.
                var grupa = AxcArticleGroupService.ArticleGroupsCache.FirstOrDefault(g => string.Equals(g.Path, fullPath, StringComparison.InvariantCultureIgnoreCase));
                if (grupa == null)
                    return -1;
                return grupa.GID.GIDNumer;
            }
        }

        public static List<AxcArticleGroup> GetAllArticleGroups()
        {
            return GetAllArticleGroups("\\|");
        }

        /// <summary>
        /// Reads every group from CDN.PobierzDrzewoGrupTowarowych, with Sciezka built using the
        /// given separator; the parameterless overload passes backslash-pipe.
        /// </summary>
        public static List<AxcArticleGroup> GetAllArticleGroups(string separator)
        {
            var query = "select * from CDN.PobierzDrzewoGrupTowarowych(0,default,null,1,@separator,default)";
            var parameters = new List<System.Data.SqlClient.SqlParameter>();
            // A null separator is sent as an empty string, since a parameter holding plain null
            // would carry no value.
            parameters.Add(new System.Data.SqlClient.SqlParameter("@separator", (object)separator ?? string.Empty));

            DataTable dt = AxcDatabaseService.GetDataTable(query, parameters, 60);

            if (dt != null)
            {
                List<AxcArticleGroup> grupy = new List<AxcArticleGroup>();

                foreach (DataRow dr in dt.AsEnumerable())
                {
                    grupy.Add(new AxcArticleGroup(dr.Field<int>("GIDNumer"))
                    {
                        Code = dr.Field<string>("Kod"),
                        Name = dr.Field<string>("Nazwa"),
                        Path = dr.Field<string>("Sciezka"),
                    });
                }

                return grupy;
            }

            // Unlike GetArticleGroupERC, a null table gives an empty list, so callers can iterate
            // without a null check.
            return new List<AxcArticleGroup>();
        }

        /// <summary>
        /// Links an article to a group by inserting a TwrGrupy row whose own type is the article
        /// card type (16), read from twrkarty, and whose parent type is -16, the type of the rows
        /// this class maps to groups. The arguments fill {0}, {1} and {2} as article number, group
        /// number and firm. The insert runs only when the link is absent and the article's code and
        /// name were found, so a repeated call or an unknown article inserts nothing. The
        /// modification time is stored as seconds since a fixed epoch.
        /// </summary>
        public static void AddArticleToGroup(int articleGidNumber, int groupGidNumber)
        {
            AxcDatabaseService.ExecuteCommandInstance(
                @"Declare @articleCode as varchar(40) 
                    Declare @articleName as varchar(255) 
                    set @articleCode = (select top 1 Twr_kod from cdn.twrkarty where twr_gidnumer = {0} and Twr_GIDTyp = 16) 
                    set @articleName = (select top 1 Twr_Nazwa from cdn.twrkarty where twr_gidnumer = {0} and Twr_GIDTyp = 16) 
                    begin transaction; 
                    if not exists(select top 1 * from [CDN].[TwrGrupy] where TwG_GIDTyp=16 and TwG_GrOTyp=-16 and TwG_GIDNumer = {0} and TwG_GrONumer = {1}) and @articleCode is not null and @articleName is not null 
                    begin 
                    INSERT INTO [CDN].[TwrGrupy] ([TwG_GIDTyp],[TwG_GIDFirma],[TwG_GIDNumer],[TwG_GIDLp],[TwG_GrOTyp],[TwG_GrOFirma],[TwG_GrONumer],[TwG_GrOLp],[TwG_Kod],[TwG_Nazwa],[TwG_CzasModyfikacji]) 
                    VALUES (16,{2},{0},0,-16,{2},{1},0,@articleCode,@articleName,DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,current_timestamp))) 
                    end commit;",
                articleGidNumber, groupGidNumber, AxcService.GIDFirma);
        }

        /// <summary>
        /// Same link as the overload above, but the article's number and name are looked up from
        /// its code; when no article has that code, the name is null and nothing is inserted.
        /// </summary>
        public static void AddArticleToGroup(string articleCode, int groupGidNumber)
        {
            AxcDatabaseService.ExecuteCommandInstance(
                @"Declare @articleCode as varchar(40) 
                    Declare @articleName as varchar(255) 
                    declare @twrGid as int

                    set @articleCode = {0}
                    set @articleName = (select top 1 Twr_Nazwa from cdn.twrkarty where twr_kod = {0} and Twr_GIDTyp = 16)
                    set @twrGid = (select top 1 Twr_GidNumer from cdn.twrkarty where twr_kod = {0} and Twr_GIDTyp = 16)
                    begin transaction; 
                    if not exists(select top 1 * from [CDN].[TwrGrupy] where TwG_GIDTyp=16 and TwG_GrOTyp=-16 and TwG_GIDNumer = @twrGid and TwG_GrONumer = {1}) and @articleCode is not null and @articleName is not null 
                    begin 
                    INSERT INTO [CDN].[TwrGrupy] ([TwG_GIDTyp],[TwG_GIDFirma],[TwG_GIDNumer],[TwG_GIDLp],[TwG_GrOTyp],[TwG_GrOFirma],[TwG_GrONumer],[TwG_GrOLp],[TwG_Kod],[TwG_Nazwa],[TwG_CzasModyfikacji]) 
                    VALUES (16,{2},@twrGid,0,-16,{2},{1},0,@articleCode,@articleName,DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,current_timestamp))) 
                    end commit;",
                articleCode, groupGidNumber, AxcService.GIDFirma);
        }
    }
}
