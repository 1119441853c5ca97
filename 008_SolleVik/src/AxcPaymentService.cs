using SolleVik.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Narzędzia do obsługi form płatności
    /// </summary>
    public static class AxcPaymentService
    {
        /// <summary>
        /// Identyfikator konfigu zawierającego definicje form płatności
        /// </summary>
        private const int PAYMENT_METHOD_CONFIG_ID = 736;

        /// <summary>
        /// Zwraca Id dla formy płatności na podstawie nazwy
        /// </summary>
        /// <param name="paymentFormName">Nazwa formy płatności</param>
        /// <returns>Identyfikator wartości konfigu (FPlatnosci) zawierającego definycje form płatności</returns>
        public static int GetPaymentFormId(string paymentFormName)
        {
            // Throws when the name is not found, instead of returning null.
            int? result = GetPaymentFormIdNullable(paymentFormName);
            if (result != null) return result.Value;
            throw new Exception(string.Format("Brak formy płatności '{0}'", paymentFormName));
        }

        /// <summary>
        /// Zwraca Id dla formy płatności na podstawie nazwy
        /// </summary>
        /// <param name="paymentFormName">Nazwa formy płatności</param>
        /// <returns>Identyfikator wartości konfigu (FPlatnosci) zawierającego definycje form płatności</returns>
        public static int? GetPaymentFormIdNullable(string paymentFormName)
        {
            // The name comparison ignores case, unlike GetPaymentFormByName.
            short? paymentForm = GetPaymentFormIQ().Where(pf => String.Compare(pf.Name, paymentFormName, true) == 0).Select(pf => (short?)pf.Id).FirstOrDefault();
            return paymentForm;
        }

        /// <summary>
        /// Zwraca formę płatności na podstawie nazwy
        /// </summary>
        /// <param name="paymentFormName">Nazwa formy płatności</param>
        /// <returns>Forma płatności</returns>
        public static AxcPaymentForm GetPaymentFormByName(string paymentFormName)
        {
            // Exact comparison of the trimmed name; returns null when nothing matches.
            AxcPaymentForm paymentForm = GetPaymentFormIQ().Where(pf => pf.Name == paymentFormName).FirstOrDefault();
            return paymentForm;
        }

        /// <summary>
        /// Zwraca wszystkie zdefiniowane formy płatności
        /// </summary>
        /// <returns>Lista form płatności</returns>
        public static List<AxcPaymentForm> GetPaymentFormList()
        {
            return GetPaymentFormIQ().ToList();
        }

        /// <summary>
        /// Zwraca wszystkie zdefiniowane formy płatności
        /// </summary>
        /// <returns>Lista form płatności</returns>
        public static IQueryable<AxcPaymentForm> GetPaymentFormIQ()
        {
            // Each config value is fixed-width: characters 0-19 hold the name and 30-32 the term
            // days; the query is built lazily and executed by the caller.
            var paymentForms = AxcDatabaseService.XLDataBase.Konfigs
               .Where(k => k.Kon_Numer == PAYMENT_METHOD_CONFIG_ID)
               .Select(k => new AxcPaymentForm { Id = k.Kon_Lp, Name = k.Kon_Wartosc.Substring(0, 20).Trim(), TermDays = Convert.ToInt32(k.Kon_Wartosc.Substring(30, 3).Trim()) });
            return paymentForms;
        }
    }
}
