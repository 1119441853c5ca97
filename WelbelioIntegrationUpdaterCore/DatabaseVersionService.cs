/*
 * Brings a SQL Server database up to the highest numbered script found on disk and reads the
 * version it has recorded. GetScripts collects the .sql files named as a number, an underscore and
 * an allowed suffix. GetCurrentVersion runs the configured query. UpdateToVersion walks each
 * version number above the recorded one, runs that version's scripts split at GO lines, and
 * records the version with the configured insert in the same transaction. An optional backup runs
 * first on the same connection, and folders and database are read afresh on every call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace WelbelioIntegrationUpdaterCore
{
    /// <summary>
    /// Where the version scripts lie and how the database keeps its version.
    /// Scripts are named "NUMBER_SUFFIX.sql" (e.g. "105_WelbelioShipment.sql"); only suffixes in
    /// VersionFileSufixList count. They are searched in BaseScriptPath and in each of its
    /// BaseScriptFolders.
    /// </summary>
    public class IntegrationUpdaterSettings
    {
        public string ConnectionString { get; set; }
        public string BaseScriptPath { get; set; }
        /// <summary>
        /// Each entry is joined to BaseScriptPath with Path.Combine, so an absolute entry stands on
        /// its own; the list is ignored when BaseScriptPath is blank.
        /// </summary>
        public List<string> BaseScriptFolders { get; set; }
        /// <summary>
        /// Compared, ignoring case, with everything between the underscore after the number and
        /// ".sql", so "105_Welbelio_Shipment.sql" needs the suffix "Welbelio_Shipment"; a null list
        /// admits no script.
        /// </summary>
        public List<string> VersionFileSufixList { get; set; }
        /// <summary>Returns one value: the current version number, or NULL.</summary>
        public string SqlGetCurrentVersion { get; set; }
        /// <summary>Takes @VersionNumber and @VersionType.</summary>
        public string SqlCommandInsertVersion { get; set; }
        /// <summary>Version numbers without a script are recorded too, so the numbering has no gaps.</summary>
        public bool FillVersionGaps { get; set; }
    }

    /// <summary>Where a backup taken before an update is written.</summary>
    public class DatbaseBackupInfo
    {
        /// <summary>Full path of the backup file on the database server.</summary>
        public string BackupFilePath { get; set; }
    }

    public class DatabaseVersionService
    {
        private static readonly Regex ScriptName = new Regex(@"^(\d+)_(.+)\.sql$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches a line holding only GO, optionally followed by a semicolon, in any case;
        /// Regex.Split drops these lines, so each batch is sent as a separate command.
        /// </summary>
        private static readonly Regex GoSeparator = new Regex(@"^\s*GO\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        private readonly IntegrationUpdaterSettings _settings;

        public DatabaseVersionService(IntegrationUpdaterSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        }

        public int? GetCurrentVersion()
        {
            using (var conn = new SqlConnection(_settings.ConnectionString))
            using (var cmd = new SqlCommand(_settings.SqlGetCurrentVersion, conn))
            {
                conn.Open();
                object value = cmd.ExecuteScalar();
                // NULL from the query means no version is recorded yet, and UpdateToVersion then
                // starts from 0.
                return value == null || value == DBNull.Value ? (int?)null : Convert.ToInt32(value);
            }
        }

        public int? GetMaxAvailableVersion()
        {
            var scripts = GetScripts();
            return scripts.Count == 0 ? (int?)null : scripts.Max(s => s.Version);
        }

        /// <summary>
        /// Runs, version by version, the scripts above the current version up to
        /// <paramref name="versionLimit"/> (all when null); each version runs in one transaction that
        /// also records it. With <paramref name="backup"/> set the database is backed up first.
        /// </summary>
        public void UpdateToVersion(bool backup, DatbaseBackupInfo backupInfo, int? versionLimit)
        {
            var scripts = GetScripts();
            int current = GetCurrentVersion() ?? 0;
            // With no scripts at all, last equals current and the early return below does nothing.
            int last = scripts.Count == 0 ? current : scripts.Max(s => s.Version);
            if (versionLimit.HasValue)
                last = Math.Min(last, versionLimit.Value);
            if (last <= current)
                return;

            using (var conn = new SqlConnection(_settings.ConnectionString))
            {
                conn.Open();
                // The backup is taken only when some version is due, outside any transaction; WITH
                // INIT overwrites the backup sets already in the file, the path is resolved on the
                // database server, and CommandTimeout 0 removes the time limit.
                if (backup)
                {
                    if (string.IsNullOrWhiteSpace(backupInfo?.BackupFilePath))
                        throw new ArgumentException("Brak ścieżki kopii zapasowej", nameof(backupInfo));
                    using (var cmd = new SqlCommand("DECLARE @db SYSNAME = DB_NAME(); BACKUP DATABASE @db TO DISK = @path WITH INIT", conn) { CommandTimeout = 0 })
                    {
                        cmd.Parameters.AddWithValue("@path", backupInfo.BackupFilePath);
                        cmd.ExecuteNonQuery();
                    }
                }

                for (int version = current + 1; version <= last; version++)
                {
                    var versionScripts = scripts.Where(s => s.Version == version).ToList();
                    // Without FillVersionGaps a number with no script is skipped and never
                    // recorded; with it, the number still gets a row, of type "Gap".
                    if (versionScripts.Count == 0 && !_settings.FillVersionGaps)
                        continue;
                    // One transaction per version: a failing batch throws out of the using, which
                    // disposes the uncommitted transaction and rolls that version back, while
                    // earlier versions stay committed and later ones are not tried.
                    using (var tran = conn.BeginTransaction())
                    {
                        foreach (var script in versionScripts)
                        {
                            foreach (var batch in GoSeparator.Split(File.ReadAllText(script.Path)).Where(b => !string.IsNullOrWhiteSpace(b)))
                            {
                                // The transaction must be passed to every command, as SqlClient
                                // refuses a command without it while the connection has a pending
                                // local transaction.
                                using (var cmd = new SqlCommand(batch, conn, tran) { CommandTimeout = 0 })
                                    cmd.ExecuteNonQuery();
                            }
                        }
                        using (var cmd = new SqlCommand(_settings.SqlCommandInsertVersion, conn, tran))
                        {
                            cmd.Parameters.AddWithValue("@VersionNumber", version);
                            // For example, scripts 105_A.sql and 105_B.sql record version 105 with
                            // type "A,B", in the order GetScripts sorted them.
                            cmd.Parameters.AddWithValue("@VersionType", versionScripts.Count == 0 ? "Gap" : string.Join(",", versionScripts.Select(s => s.Suffix)));
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
            }
        }

        private class Script
        {
            public int Version;
            public string Suffix;
            public string Path;
        }

        private List<Script> GetScripts()
        {
            var folders = new List<string>();
            if (!string.IsNullOrWhiteSpace(_settings.BaseScriptPath))
            {
                folders.Add(_settings.BaseScriptPath);
                if (_settings.BaseScriptFolders != null)
                    folders.AddRange(_settings.BaseScriptFolders.Select(f => Path.Combine(_settings.BaseScriptPath, f)));
            }
            var suffixes = new HashSet<string>(_settings.VersionFileSufixList ?? new List<string>(), StringComparer.OrdinalIgnoreCase);
            // Only the top level of each existing folder is searched; sorting by version and then
            // by path, ignoring case, fixes the order in which several scripts of one version run.
            return folders.Where(Directory.Exists)
                .SelectMany(Directory.GetFiles)
                .Select(path => new { path, match = ScriptName.Match(Path.GetFileName(path)) })
                .Where(f => f.match.Success && suffixes.Contains(f.match.Groups[2].Value))
                .Select(f => new Script { Version = int.Parse(f.match.Groups[1].Value), Suffix = f.match.Groups[2].Value, Path = f.path })
                .OrderBy(s => s.Version).ThenBy(s => s.Path, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
    }
}
