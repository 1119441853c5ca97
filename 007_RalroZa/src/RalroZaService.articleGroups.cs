/*
 * Reads the ERP's article groups (record type -16) over ODBC: one method returns the latest
 * modification time as a version, which can show whether the groups have changed, and the other
 * returns the group rows with their parent ids. Each method opens its own connection and closes it
 * in finally, so nothing is shared between calls.
 */
using System.Data;
using MivoZa;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// The article groups' version: the latest TwG_CzasModyfikacji of the groups (type -16),
        /// null when there is none.
        /// </summary>
        public int? GetGroupCurrentVersion()
        {
            string query = @"SELECT MAX(TwG_CzasModyfikacji) FROM   cdn.[TwrGrupy] WITH(NOLOCK) WHERE [TwG_GIDTyp] = -16";

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                try
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    var dt = dbo.getDataTable(query);

                    // MAX without GROUP BY yields one row even when no group exists, so Rows[0] is
                    // always there and Field<int?> turns its NULL into null.
                    return dt.Rows[0].Field<int?>(0);
                }
                finally
                {
                    // Runs even when the query throws, so the connection is closed before the
                    // using block disposes the object.
                    dbo.disconnect();
                }
            }
        }

        /// <summary>
        /// The article groups (type -16) with their parent, for building the tree.
        /// </summary>
        public DataTable GetGroup()
        {
            string query = @"   SELECT TwG_GIDNumer Id, TwG_GrONumer ParentId,G.TwG_Kod Code ,TwG_Nazwa Name 
                                FROM cdn.[TwrGrupy] G WITH(NOLOCK)
                                WHERE G.[TwG_GIDTyp] = -16 AND TwG_TwGID !=0 ";

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                try
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    return dbo.getDataTable(query);
                }
                finally
                {
                    dbo.disconnect();
                }
            }
        }
    }
}
