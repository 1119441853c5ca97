using System;
using System.Globalization;
using System.Threading;
using cdn_api;

namespace SolleVikBase.Fixes
{
    /// <summary>
    /// Repairs the process and the ERP's objects need around the calls of the ERP's API.
    /// </summary>
    public class AxcFixServiceBase
    {
        private const int OrderGidType = 960;
        private const int OrderCloseToBuffer = 0;

        private static int apiVersion;

        public AxcFixServiceBase(int apiVersion)
        {
            AxcFixServiceBase.apiVersion = apiVersion;
        }

        /// <summary>
        /// The ERP session runs with the culture of the thread that logged in; the amounts the
        /// services hand to the API are text in that culture. Threads started later take the
        /// process default, so it is set to the login thread's culture.
        /// </summary>
        public void FixAfterXlLogin()
        {
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture;
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>
        /// An object left open under an API handle is dropped by the ERP when the session ends. After
        /// a failed change the order is closed to the buffer, so it stays as it was saved.
        /// </summary>
        public static void PreventObjectDeletion(int handle, int gidType, int sessionId)
        {
            if (sessionId <= 0 || handle <= 0)
            {
                return;
            }
            if (gidType != OrderGidType)
            {
                throw new NotSupportedException(string.Format("PreventObjectDeletion: GIDTyp {0}", gidType));
            }
            var closeInfo = new XLZamkniecieDokumentuZamInfo_20251 { Wersja = apiVersion, TrybZamkniecia = OrderCloseToBuffer };
            int result = cdn_api.cdn_api.XLZamknijDokumentZam(handle, closeInfo);
            if (result != 0)
            {
                Console.WriteLine("PreventObjectDeletion: XLZamknijDokumentZam={0}", result);
            }
        }
    }
}
