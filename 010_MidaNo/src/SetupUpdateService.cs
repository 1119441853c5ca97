using MivoZa;
using System;

namespace MidaNo
{
    public static class SetupUpdateService
    {
        /// <summary>
        /// Metoda do wykonywania skryptw po akutalizacji. 
        /// </summary>
        /// <param name="sqlServerName"></param>
        /// <param name="sqlUserId"></param>
        /// <param name="sqlPassword"></param>
        /// <param name="sqlDatabase"></param>
        /// <param name="sqlTrustedConnection"></param>
        /// <param name="webserviceName"></param>
        /// <returns></returns>
        public static bool RunDbScripts(string sqlServerName, string sqlUserId, string sqlPassword, string sqlDatabase, bool sqlTrustedConnection, string webserviceName) 
        {
            bool result = false;
            // The script is read from the current directory. A missing file throws instead of
            // returning false.
            string commandQuery = System.IO.File.ReadAllText($"{webserviceName}_UpdateScript.sql");
            // The whole "[NazwaBazy]" token, brackets included, is replaced: "USE [NazwaBazy]"
            // becomes "USE Sales".
            commandQuery = commandQuery.Replace("[NazwaBazy]", sqlDatabase);
            // Returns false only for an empty or whitespace script, and true once it has been
            // executed.
            if (!string.IsNullOrWhiteSpace(commandQuery))
            {
                // Connect to SQL Server database.      
                AdtOdbc.connect(sqlServerName, sqlUserId, sqlPassword, sqlDatabase, sqlTrustedConnection, "{SQL Server}");
                //create SQL command and execute
                AdtOdbc.executeQuery(commandQuery);
                //close conection
                AdtOdbc.disconnect();
                result = true;
            }
            return result;
        }
    }
}
