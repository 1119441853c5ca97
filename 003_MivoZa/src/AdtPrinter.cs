/*
 * Checks through WMI whether a named Windows printer is online. checkPrinter lists every
 * Win32_Printer, finds the one whose Name equals the given name exactly, and reads its WorkOffline
 * property through getPrintProps, which turns a failed read into an empty string instead of an
 * exception.
 */
using System;
using System.Management;

namespace MivoZa
{
    public static class AdtPrinter
    {
        /// <summary>
        /// Zwraca właściwości drukarki
        /// </summary>
        /// <param name="o">Informacje o drukarce</param>
        /// <param name="prop">Właściwość jaka ma być zwrócona</param>
        /// <returns></returns>
        private static String getPrintProps(ManagementObject o, String prop)
        {
            string result = string.Empty;
            try
            {
                result = o[prop].ToString();
            }
            catch (Exception e)
            { e.ToString(); }
            return result;
        }

        /// <summary>
        /// Sprawdza czy drukarka jest on-line
        /// </summary>
        /// <param name="printerName"></param>
        /// <returns></returns>
        public static Boolean checkPrinter(String printerName)
        {
            Boolean result = false;
            // A null or blank printer name counts as online, so it returns true without querying.
            if (!String.IsNullOrWhiteSpace(printerName))
            {
                ManagementObjectSearcher s = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                foreach (ManagementObject o in s.Get())
                {

                    if (o["Name"].ToString() == printerName)
                    {
                        // Any WorkOffline text other than "False", including the empty string from
                        // a failed read, leaves the result false; a printer that is not found also
                        // gives false.
                        if (getPrintProps(o, "WorkOffline") != "False")
                        { break; }
                        result = true;
                        break;
                    }
                }
            }
            else { return true; }
            return result;
        }
    }
}
