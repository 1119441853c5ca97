/*
 * Keeps the process-wide XL session in static state. Login opens the session through cdn_api,
 * reads the SQL server, database and credentials that XL reports, stores them in
 * SolleVikBase.AxcServiceBase, records the logged-in operator and raises SessionStateChanged;
 * Logout closes the session and clears the operator. GIDFirma and GetTaxNumber query the database
 * through AxcDatabaseService, and the transaction methods carry a token from begin to commit or
 * rollback. Login has to come first, because the session id, connection settings and operator are
 * only filled there.
 */
using SolleVik.Customer;
using SolleVikBase.Fixes;
using cdn_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace SolleVik
{
    public static class AxcService
    {
        /// <summary>
        /// Sent as Wersja in every XL info object this class builds, for login, connection and
        /// transactions.
        /// </summary>
        public static int APIVersion = 20251;

        /// <summary>
        /// Aktualne id sesji
        /// </summary>
        public static int SessionId = 0;

        /// <summary>
        /// Filled from loginInfo.Baza after login and not cleared by Logout.
        /// </summary>
        public static string XlDatabase = null;

        /// <summary>
        /// Filled from loginInfo.SerwerKlucza after login and not cleared by Logout.
        /// </summary>
        public static string HaspServer = null;

        /// <summary>
        /// Empty means no transaction is open. Begin stores the token XL returns, and Commit or
        /// Rollback empties it only after XL accepts the call. Because the field is static, the
        /// whole process shares one token.
        /// </summary>
        private static string TransactionToken = string.Empty;

        private static int _gIDFirma;

        private static AxcGID _currentOperatorGID;

        public static int GIDFirma
        {
            get
            {
                // The value comes from the SQL function CDN.GIDFirma and is then cached. While the
                // cached value is 0, every read queries again, and the setter overrides the cache.
                if (_gIDFirma == 0)
                {
                    _gIDFirma = AxcDatabaseService.GetInt("SELECT [CDN].[GIDFirma] ()");
                }
                return _gIDFirma;
            }

            set
            {
                _gIDFirma = value;
            }
        }

        /// <summary>
        /// Reads the newest non-archived firm row, meaning Frm_DataArc = 0 with the highest
        /// Frm_GidNumer. It returns null when the table is null or has no row, and a database NULL
        /// becomes an empty string through ToString.
        /// </summary>
        public static AxcTaxNumber GetTaxNumber()
        {
            var dt = AxcDatabaseService.GetDataTable(@"select top 1
			Frm_NIP, Frm_NipPrefiks
			from cdn.Firma with(nolock) 
			where Frm_DataArc = 0
			order by Frm_GidNumer desc");
            if (dt != null && dt.Rows.Count > 0)
            {
                return new AxcTaxNumber()
                {
                    Prefix = dt.Rows[0]["Frm_NipPrefiks"].ToString(),
                    Number = dt.Rows[0]["Frm_NIP"].ToString(),
                };
            }
            return null;
        }

        #region Logowanie/wylogowanie

        /// <summary>
        /// Funkcja zostanie wykonana po welkim zalogowaniu (wydarzenie pozwala wykonać inne funkcje w odpowiedzi na zalogowanie)
        /// </summary>
        public static event SessionStateChangedHandler SessionStateChanged;

        /// <summary>
        /// Handlers get no arguments. The event fires at the end of Login and again in Logout, so a
        /// handler can read IsLogged to tell which happened.
        /// </summary>
        public delegate void SessionStateChangedHandler();

        public static void Login(string programId, bool createOwnSession = false, string sqlUserID = "", string sqlUserPassword = "", bool sqlTrustedConnection = true, string xlPath = "", string xlDatabase = "", string xlUserCode = "", string xlUserPassword = "", string XlHaspServer = "", bool batch = true)
        {
            // When a session is already open, the call returns without checking that its arguments
            // match that session.
            if (SessionId > 0)
            {
                return;
            }

            // xlPath may list several directories separated by ';', and the first one that exists
            // becomes the process current directory. For example "dirA;dirB" uses dirB when dirA
            // does not exist, and an exception is thrown when none of them exists.
            if (!string.IsNullOrWhiteSpace(xlPath))
            {
                bool directoryOk = false;
                foreach (string xlPathToCheck in xlPath.Split(';'))
                {
                    if (!string.IsNullOrWhiteSpace(xlPathToCheck) && Directory.Exists(xlPathToCheck))
                    {
                        Directory.SetCurrentDirectory(xlPathToCheck);
                        directoryOk = true;
                        break;
                    }
                }
                if (!directoryOk)
                {
                    throw new Exception($"Nieprawidłowy katalog xl '{xlPath}' ");
                }
            }

            var loginInfo = new XLLoginInfo_20251()
            {
                Wersja = APIVersion,
                Winieta = -1,
                TrybWsadowy = batch ? 1 : 0,
                ProgramID = programId,
            };

            if (createOwnSession)
            {
                loginInfo.UtworzWlasnaSesje = 1;
            }
            else
            {
                loginInfo.UtworzWlasnaSesje = 0;
            }

            loginInfo.Baza = xlDatabase;
            loginInfo.OpeHaslo = xlUserPassword;
            if (!string.IsNullOrWhiteSpace(XlHaspServer))
            {
                loginInfo.SerwerKlucza = XlHaspServer;
            }


            if (!string.IsNullOrWhiteSpace(xlUserCode))
            {
                loginInfo.OpeIdent = xlUserCode;
            }

            // SessionId is passed by ref, so XLLogin writes the new session id straight into the
            // static field.
            int xlResult = cdn_api.cdn_api.XLLogin(loginInfo, ref SessionId);
            AxcExceptionService.Validate(ValidateFuntions.Login, xlResult);

            // Takes the database name XL reports rather than the requested one; the check near the
            // end compares the two.
            XlDatabase = loginInfo.Baza;

            var conn = new XLPolaczenieInfo_20251()
            {
                Wersja = APIVersion
            };
            cdn_api.cdn_api.XLPolaczenie(conn);

            // Without a connect string, the server and database come from the separate Serwer and
            // Baza fields.
            if (string.IsNullOrWhiteSpace(conn.ConnectString))
            {
                SqlServerName = conn.Serwer;
                SqlDatabase = conn.Baza;
            }

            // Parses "KEY=value" pairs, splitting on ';' and then on the first '='. Pairs with no
            // '=' or an empty key are skipped, and keys match only in the exact upper-case forms
            // SERVER, DATABASE, UID and PWD. For example "SERVER=srv;DATABASE=db;UID=u;PWD=p" sets
            // server srv and database db. It takes u and p only when sqlTrustedConnection is false
            // and the caller passed no user or password.
            if (!string.IsNullOrWhiteSpace(conn.ConnectString))
            {
                var partList = conn.ConnectString.Split(';');
                foreach (string connectStringPart in partList)
                {
                    string value = string.Empty;
                    string key = string.Empty;

                    int separatorIndex = connectStringPart.IndexOf('=');
                    if (separatorIndex > 0)
                    {
                        key = connectStringPart.Substring(0, separatorIndex);
                        value = connectStringPart.Substring(separatorIndex + 1);

                        switch (key)
                        {
                            case "SERVER":
                                // A server name already set must equal the reported one, ignoring
                                // case and surrounding spaces. Otherwise this throws after XLLogin
                                // has already succeeded.
                                if (!string.IsNullOrWhiteSpace(SqlServerName) && SqlServerName.Trim().ToLower() != value.Trim().ToLower())
                                {
                                    throw new Exception($"W konfiguracji ({SqlServerName}) podano inna nazwe serwera ({value}) niz w wynika to z logowania do XL");
                                }
                                SqlServerName = value;
                                break;

                            case "DATABASE":
                                // The same rule applies to the database name.
                                if (!string.IsNullOrWhiteSpace(SqlDatabase) && SqlDatabase.Trim().ToLower() != value.Trim().ToLower())
                                {
                                    throw new Exception($"W konfiguracji ({SqlDatabase}) podano inna baze ({value}) niz w wynika to z logowania do XL");
                                }
                                SqlDatabase = value;
                                break;

                            case "UID":
                                if (!sqlTrustedConnection && string.IsNullOrWhiteSpace(sqlUserID))
                                {
                                    sqlUserID = value;
                                }
                                break;

                            case "PWD":
                                if (!sqlTrustedConnection && string.IsNullOrWhiteSpace(sqlUserPassword))
                                {
                                    sqlUserPassword = value;
                                }
                                break;
                        }
                    }
                }
            }

            // With a trusted connection, the user and password stored here are exactly what the
            // caller passed.
            SqlUserID = sqlUserID;
            SqlUserPassword = sqlUserPassword;
            SqlTrustedConnection = sqlTrustedConnection;

            HaspServer = loginInfo.SerwerKlucza;
            // Looks up the operator whose Ope_Ident equals loginInfo.OpeIdent; if none is found,
            // the current operator stays unset.
            SetCurrentOperator(loginInfo.OpeIdent);

            // Compares the requested XL database with the one reported, trimmed and
            // case-insensitive; a blank request skips the check.
            if (!string.IsNullOrWhiteSpace(xlDatabase) && xlDatabase.Trim().ToUpper() != loginInfo.Baza.Trim().ToUpper())
            {
                throw new Exception($@"Do logowania podano baze XL '{xlDatabase}' po zalogowaniu otrzymano '{loginInfo.Baza}' (nazwa na serwerze po zalogowaniu '{SqlDatabase}')");
            }

            // Handlers run before EvraNix receives the connection string and before the post-login
            // fix.
            if (SessionStateChanged != null)
            {
                SessionStateChanged();
            }

            EvraNix.EvraNixSettings.ConnectionString = ConnectionString;

            var fix = new AxcFixServiceBase(APIVersion);
            fix.FixAfterXlLogin();
        }

        /// <summary>
        /// Forwards to SolleVikBase.AxcServiceBase, as do the SQL properties below, so values set
        /// here are visible to code that uses that class directly.
        /// </summary>
        public static string ConnectionString
        {
            get { return SolleVikBase.AxcServiceBase.ConnectionString; }
            set { SolleVikBase.AxcServiceBase.ConnectionString = value; }
        }

        public static string SqlServerName
        {
            get { return SolleVikBase.AxcServiceBase.SqlServerName; }
            set { SolleVikBase.AxcServiceBase.SqlServerName = value; }
        }

        public static string SqlUserID
        {
            get { return SolleVikBase.AxcServiceBase.SqlUserID; }
            set { SolleVikBase.AxcServiceBase.SqlUserID = value; }
        }

        public static string SqlUserPassword
        {
            get { return SolleVikBase.AxcServiceBase.SqlUserPassword; }
            set { SolleVikBase.AxcServiceBase.SqlUserPassword = value; }
        }

        public static string SqlDatabase
        {
            get { return SolleVikBase.AxcServiceBase.SqlDatabase; }
            set { SolleVikBase.AxcServiceBase.SqlDatabase = value; }
        }

        public static bool SqlTrustedConnection
        {
            get { return SolleVikBase.AxcServiceBase.SqlTrustedConnection; }
            set { SolleVikBase.AxcServiceBase.SqlTrustedConnection = value; }
        }

        public static string CurrentOperatorIdent
        {
            get;
            set;
        }

        public static int? CurrentOperatorId
        {
            get;
            set;
        }

        /// <summary>
        /// Built once from CurrentOperatorId and then cached. Logout clears both the id and this
        /// cached value.
        /// </summary>
        public static AxcGID CurrentOperatorGID
        {
            get
            {
                // Stays null, and is tried again on each read, while CurrentOperatorId has no
                // value. Building it reads GIDFirma, which may query the database.
                if (_currentOperatorGID == null)
                {
                    if (CurrentOperatorId.HasValue)
                    {
                        _currentOperatorGID = new AxcGID(GIDTypes.gtiCdnOpeKarty, CurrentOperatorId.Value, 0, AxcService.GIDFirma);
                    }
                }
                return _currentOperatorGID;
            }
        }

        /// <summary>
        /// Wykonaj tylko gdy nie chcesz kontynuować pracy z aplikacją !!!!!!!!!!!!!
        /// Po zakonczeniu funkcji w XL nadal pozostaje cos wiszace, co nie pozwala zamknac programu (mimo jego rzekomego zakonczenia)
        /// </summary>
        public static void Fix_ProcessHangingAtTheEnd()
        {
            // If Kill succeeds, nothing after this call runs; a failure is only printed to the
            // console.
            try
            {
                Console.WriteLine("Fix_ProcessHangingAtTheEnd");
                Console.WriteLine("Process.GetCurrentProcess().Kill()");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void Logout()
        {
            Console.WriteLine(SessionId);
            // Does nothing unless SessionId is above 0. The result of XLLogout and any exception
            // it throws are ignored, so the session state below is reset regardless. XlDatabase,
            // HaspServer, GIDFirma and the transaction token are left as they are.
            if (SessionId > 0)
            {
                try
                {
                    cdn_api.cdn_api.XLLogout(SessionId);
                }
                catch (Exception)
                {
                }

                SessionId = 0;
                CurrentOperatorId = null;
                CurrentOperatorIdent = null;
                _currentOperatorGID = null;

                if (SessionStateChanged != null)
                {
                    SessionStateChanged();
                }
            }
        }

        public static bool IsLogged
        {
            get
            {
                // Any non-zero SessionId counts as logged in.
                if (SessionId != 0)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion Logowanie/wylogowanie

        public static AxcGID GetOperatorGidByCode(string operatorCode)
        {
            // Returns null for a blank code or when no operator has that Ope_Ident. The code is
            // sent as a SQL parameter, and the result carries only the gtiCdnOpeKarty type and the
            // number, with firm 0.
            if (string.IsNullOrWhiteSpace(operatorCode))
            {
                return null;
            }
            string query = @"SELECT TOP 1 Ope_GIDNumer FROM CDN.OpeKarty WHERE Ope_Ident = @OpeIdent";
            var sqlParameterList = new List<SqlParameter>() {
                new SqlParameter("@OpeIdent", operatorCode)
            };

            var dt = AxcDatabaseService.GetDataTable(query, sqlParameterList);
            if (dt != null && dt.Rows.Count != 0)
            {
                return new AxcGID(GIDTypes.gtiCdnOpeKarty, dt.Rows[0].Field<int>("Ope_GIDNumer"));
            }
            else
            {
                return null;
            }
        }

        public static void SetCurrentOperator(string opeIdent)
        {
            AxcGID opeGid = GetOperatorGidByCode(opeIdent);
            // An unknown or blank ident leaves CurrentOperatorId and CurrentOperatorIdent
            // unchanged.
            if (opeGid != null)
            {
                CurrentOperatorId = opeGid.GIDNumer;
                CurrentOperatorIdent = opeIdent;
            }
        }

        public static void TransactionBegin()
        {
            // Mode 0 begins a transaction, and TransactionExecute keeps the returned token for a
            // later commit or rollback.
            TransactionExecute(0);
        }

        public static void TransactionCommit()
        {
            // Needs the token from TransactionBegin; mode 1 commits and the token is cleared only
            // after that succeeds.
            if (string.IsNullOrWhiteSpace(TransactionToken))
            {
                throw new Exception("Pusty token - najpierw wywołaj TransactionStart");
            }

            TransactionExecute(1);
            TransactionToken = string.Empty;
        }

        public static void TransactionRollback()
        {
            // Needs the token from TransactionBegin; mode 2 rolls back and the token is cleared
            // only after that succeeds.
            if (string.IsNullOrWhiteSpace(TransactionToken))
            {
                throw new Exception("Pusty token - najpierw wywołaj TransactionStart");
            }

            TransactionExecute(2);
            TransactionToken = string.Empty;
        }

        private static void TransactionExecute(int mode)
        {
            XLTransakcjaInfo_20251 infoOfBeginning = new XLTransakcjaInfo_20251()
            {
                Wersja = APIVersion,
                Tryb = mode,
                Token = TransactionToken,
            };

            // A failed begin, commit or rollback throws, so the token is kept.
            int xlResult = cdn_api.cdn_api.XLTransakcja(SessionId, infoOfBeginning);
            AxcExceptionService.Validate(ValidateFuntions.Transakcja, xlResult);

            // Only a begin reads the token back from the info object; for commit and rollback,
            // their callers clear it.
            if (mode == 0)
            {
                TransactionToken = infoOfBeginning.Token;
            }
        }
    }
}
