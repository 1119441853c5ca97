using System;
using System.Collections.Generic;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Umożliwa pobranie wartości ze słowników XL
    /// </summary>
    public static class AxcDictionaryService
    {
        /// <summary>
        /// Zwraca listę dopuszczalnych sposobów dostawy
        /// </summary>
        /// <returns></returns>
        public static IQueryable<AxcDeliveryType> GetDeliveryTypes()
        {
            // Deferred LINQ to SQL query that runs when enumerated. Name is trimmed and
            // Description is not, and each call builds a new query on the shared context.
            return AxcDatabaseService.XLDataBase.Nazwies.Where(n => n.Naz_GIDTyp == 976)
                .Select(n => new AxcDeliveryType { Name = n.Naz_Nazwa.Trim(), Description = n.Naz_Nazwa1, Id = n.Naz_GIDLp });
        }

        /// <summary>
        /// Zwraca listę języków ze słownika XL
        /// </summary>
        /// <returns>Lista obiektów języków</returns>
        public static List<AxcLanguage> GetLanguageList()
        {
            // Runs at once through ToList, unlike GetDeliveryTypes. Filters on the category text
            // exactly as stored, and only Name is trimmed.
            return AxcDatabaseService.GetXLDataBase(true).Slownikis.Where(l => l.SLW_Kategoria == "Języki")
                .Select(l => new AxcLanguage
                {
                    LanguageId = l.SLW_ID,
                    Name = l.SLW_WartoscS.Trim()
                }).ToList();
        }
    }
}
