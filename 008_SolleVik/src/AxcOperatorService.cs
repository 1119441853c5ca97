/*
 * Finds which Comarch XL session holds a warehouse document. The document's GID selects its
 * CDN.Magnag row, whose MaN_Aktywny is joined to CDN.Sesje, and the first matching session row is
 * mapped into an AxcOperatorSession. The query converts the XL start and stop timestamps to dates
 * on the server, and AxcOperatorSession simply holds the mapped values.
 */
using cdn_api;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using SolleVik.Database;
using System.Data;

namespace SolleVik
{
    public class AxcOperatorSession
    {
        public int Id { get; set; }
        public bool Active { get; set; }
        public string Ident { get; set; }
        public string Module { get; set; }
        public string MachineName { get; set; }
        public DateTime SessionStart { get; set; }
        public DateTime? SessionEnd { get; set; }
    }

    public class AxcOperatorSessionService
    {
        public static AxcOperatorSession GetSessionLockingWarehouseDocument(AxcGID documentGid)
        {
            // An empty GID is rejected before any query runs.
            if (documentGid.IsEmpty) throw new Exception("Gid dokumentu nie może być pusty");
            // SES_Stop of 0 is turned into NULL, so SessionEnd stays null for a session without a
            // stop time. Because of the inner join, a document whose MaN_Aktywny matches no
            // session returns no row.
            string query = @"select top 1 
                            SES_Aktywna,
                            SES_SesjaID,
                            SES_OpeIdent,
                            SES_Modul,
                            SES_Komputer,
                            CDN.TSToDate(SES_Start, 1) AS SES_Start,
                            CASE WHEN SES_Stop = 0 THEN NULL ELSE CDN.TSToDate(SES_Stop, 1) END AS SES_Stop
                            from
                            CDN.Magnag
                            JOIN CDN.Sesje ON SES_SesjaID = MaN_Aktywny
                            WHERE
                            MaN_GIDNumer = @ManGidNumer
                            AND
                            MaN_GIDTyp = @ManGidTyp";
            List<SqlParameter> prms = new List<SqlParameter>() { new SqlParameter("@ManGidNumer",documentGid.GIDNumer),
                                                                    new SqlParameter("@ManGidTyp",documentGid.GIDTyp)};
            System.Data.DataTable dt = AxcDatabaseService.GetDataTable(query, prms);
            // A missing table or an empty result yields null rather than an exception.
            if(dt==null || dt.Rows.Count==0)
            {
                return null;
            }
            DataRow rDt = dt.Rows[0];
            // Any non-zero SES_Aktywna counts as active.
            AxcOperatorSession session = new AxcOperatorSession
            {
                Active = rDt.Field<Int32>("SES_Aktywna") == 0 ? false : true,
                Id = rDt.Field<Int32>("SES_SesjaID"),
                Ident = rDt.Field<String>("SES_OpeIdent"),
                MachineName = rDt.Field<String>("SES_Komputer"),
                Module = rDt.Field<String>("SES_Modul"),
                SessionEnd = rDt.Field<DateTime?>("SES_Stop"),
                SessionStart = rDt.Field<DateTime>("SES_Start")
            };
            return session;
        }
    }
}
