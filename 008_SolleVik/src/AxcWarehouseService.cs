/*
 * Looks up and creates warehouse records in CDN.Magazyny. Most lookups query through a LINQ to SQL
 * context from AxcDatabaseService.GetXLDataBase, which is disposed after each call.
 * GetWarhouseGidByCode runs raw SQL through AxcDatabaseService.GetDataTable. The lookups differ in
 * whether a missing code throws or gives null. Add checks the code, fills a new Magazyny row with
 * defaults for null text values, and inserts it together with optional document relation rows
 * inside one TransactionScope.
 */
using SolleVik.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace SolleVik
{
    /// <summary>
    /// Interfejs do obsługi magazynów w CDN.Magazyny
    /// </summary>
    public static class AxcWarehouseService
    {
        /// <summary>
        /// Maps each code in the list to its MAG_GIDNumer, with one query per code. An id of 0,
        /// which FirstOrDefault returns when no row matches, throws and the partly built dictionary
        /// is dropped. A repeated code makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public static Dictionary<string, int> GetWarehouseDic(List<string> warehouseCodeList)
        {
            Dictionary<string, int> dTmp = new Dictionary<string, int>();

            using (DataClassesXLDataContext dtb = AxcDatabaseService.GetXLDataBase())
            {
                warehouseCodeList.ForEach(
                    warehouseCode =>
                    {
                        var warehouseId = (from w in dtb.Magazynies
                                           where w.MAG_Kod == warehouseCode
                                           select w.MAG_GIDNumer).FirstOrDefault();
                        if (warehouseId == 0)
                        {
                            throw new Exception(string.Format("Brak magazynu '{0}'", warehouseCode));
                        }

                        dTmp.Add(warehouseCode, warehouseId);
                    });
            }

            return dTmp;
        }

        /// <summary>
        /// Zwraca magazyn o podanym kodzie. Jeśli nie znajdzie magazynu o takim kodzie to rzuca wyjątek
        /// </summary>
        /// <param name="warehouseCode"></param>
        /// <returns></returns>
        public static int GetWarehouseId(string warehouseCode)
        {
            using (DataClassesXLDataContext dtb = AxcDatabaseService.GetXLDataBase())
            {
                var warehouseId = (from w in dtb.Magazynies
                                   where w.MAG_Kod == warehouseCode
                                   select w.MAG_GIDNumer).FirstOrDefault();
                // Only a positive id counts as found, so the 0 that FirstOrDefault gives when no
                // row matches leads to the exception below.
                if (warehouseId > 0)
                {
                    return warehouseId;
                }
                throw new Exception(string.Format("Brak magazynu {0}", warehouseCode));
            }
        }

        /// <summary>
        /// Zwraca id magazynu a jeśli nie znajdzie podanego kodu to null
        /// </summary>
        /// <param name="warehouseCode"></param>
        /// <returns></returns>
        public static int? GetWarehouseIdNullable(string warehouseCode)
        {
            using (DataClassesXLDataContext dtb = AxcDatabaseService.GetXLDataBase())
            {
                var warehouseId = (from w in dtb.Magazynies
                                   where w.MAG_Kod == warehouseCode
                                   select w.MAG_GIDNumer).FirstOrDefault();
                // Same lookup as GetWarehouseId, but a missing code gives null instead of
                // throwing.
                if (warehouseId > 0)
                {
                    return warehouseId;
                }
                return null;
            }
        }

        /// <summary>
        /// Unlike the LINQ lookups, this one does not filter on MAG_GIDTyp. It returns null when no
        /// row matches, and with several matches only the first row is used.
        /// </summary>
        public static AxcGID GetWarhouseGidByCode(string code)
        {
            string sqlString = @"select 
                            MAG_Kod, 
                            MAG_GIDNumer,
                            MAG_GIDFirma,
                            MAG_GIDLp,
                            MAG_GIDTyp
                            from cdn.Magazyny with(nolock)
                            where mag_kod = @Code";

            var paramList = new List<SqlParameter>
            {
                new SqlParameter("@Code", code)
            };

            var warehouse = AxcDatabaseService.GetDataTable(sqlString, paramList);

            if(warehouse == null || warehouse.Rows.Count == 0)
            {
                return null;
            }

            // Field<short> requires MAG_GIDLp and MAG_GIDTyp to come back as smallint, and
            // Field<int> the other two as int; any other column type throws InvalidCastException.
            return new AxcGID
            { GIDNumer = warehouse.Rows[0].Field<int>("MAG_GIDNumer"),
              GIDLp = warehouse.Rows[0].Field<short>("MAG_GIDLp"),
              GIDTyp = warehouse.Rows[0].Field<short>("MAG_GIDTyp"),
              GIDFirma = warehouse.Rows[0].Field<int>("MAG_GIDFirma")
            };
        }

        /// <summary>
        /// Zwraca kod magazynu o podanym gid
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public static string GetWarehouseCode(AxcGID gid)
        {
            if (gid == null)
            {
                return null;
            }

            // Only GIDNumer is used. The GID's own type and firm are ignored, and the type filter
            // of the int overload applies instead.
            return GetWarehouseCode(gid.GIDNumer);
        }

        /// <summary>
        /// Zwraca kod magazynu o podanym id
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public static string GetWarehouseCode(int warehouseId)
        {
            using (DataClassesXLDataContext dtb = AxcDatabaseService.GetXLDataBase())
            {
                // Restricted to MAG_GIDTyp 208; when nothing matches, FirstOrDefault returns null.
                return (from w in dtb.Magazynies
                        where w.MAG_GIDNumer == warehouseId
                        && w.MAG_GIDTyp == 208
                        select w.MAG_Kod)
                        .FirstOrDefault();
            }
        }

        /// <summary>
        /// Dodaje nowy magazyn
        /// </summary>
        /// <param name="warehouse"></param>
        public static void Add(AxcWarehouse warehouse)
        {
            using (DataClassesXLDataContext dtb = AxcDatabaseService.GetXLDataBase())
            {
                // Both checks run before any row is built. The uniqueness check compares MAG_Kod
                // across all rows, whatever their type.
                if (string.IsNullOrWhiteSpace(warehouse.Code))
                {
                    throw new Exception("Nie podano kodu magazynu");
                }

                if (dtb.Magazynies.Any(w => w.MAG_Kod == warehouse.Code))
                {
                    throw new Exception(string.Format("Magazyn o kodzie: '{0}' już istnieje", warehouse.Code));
                }

                Magazyny magTmp = new Magazyny();

                // The type is always 208 and the firm comes from AxcService.GIDFirma, so the
                // GIDFirma and GID values on the argument are not used.
                magTmp.MAG_GIDTyp = (short)208;
                magTmp.MAG_Nazwa = warehouse.Name;
                magTmp.MAG_Kod = warehouse.Code;
                magTmp.MAG_GIDFirma = AxcService.GIDFirma;
                magTmp.MAG_GIDNumer = warehouse.GIDNumer;
                magTmp.MAG_GIDLp = warehouse.GIDLp == null ? (short)0 : (short)warehouse.GIDLp;

                // Null text fields become "00-000" for the postal code and an empty string
                // elsewhere.
                magTmp.MAG_KodP = warehouse.KodP == null ? "00-000" : warehouse.KodP;
                magTmp.MAG_Miasto = warehouse.Town == null ? "" : warehouse.Town;
                magTmp.MAG_Ulica = warehouse.Street == null ? "" : warehouse.Street;
                magTmp.MAG_Adres = warehouse.Address == null ? "" : warehouse.Address;
                magTmp.MAG_PrcTyp = warehouse.PrcTyp == null ? (short)0 : (short)warehouse.PrcTyp;
                magTmp.MAG_PrcFirma = warehouse.PrcFirma == null ? 0 : warehouse.PrcFirma;
                magTmp.MAG_PrcNumer = warehouse.PrcNumer == null ? 0 : warehouse.PrcNumer;
                magTmp.MAG_PrcLp = warehouse.PrcLp == null ? (short)0 : (short)warehouse.PrcLp;
                magTmp.MAG_Pojemnosc = warehouse.Capas == null ? Decimal.Zero : warehouse.Capas;
                magTmp.MAG_Konto = warehouse.Account == null ? "" : warehouse.Account;
                magTmp.MAG_Wewnetrzny = warehouse.Inside == null ? (byte)0 : warehouse.Inside;
                magTmp.MAG_Pico = warehouse.Pico == null ? (byte)0 : warehouse.Pico;
                magTmp.MAG_Zarzadzanie = warehouse.Management == null ? (byte)0 : warehouse.Management;
                magTmp.MAG_KntTyp = warehouse.KntTyp == null ? (short)0 : (short)warehouse.KntTyp;
                magTmp.MAG_KntFirma = warehouse.KntFirma == null ? 0 : warehouse.KntFirma;
                magTmp.MAG_KntNumer = warehouse.KntNumer == null ? 0 : warehouse.KntNumer;
                magTmp.MAG_KntLp = warehouse.KntLp == null ? (short)0 : (short)warehouse.KntLp;
                magTmp.MAG_Zablokowany = warehouse.Lock == null ? (byte)0 : warehouse.Lock;
                magTmp.MAG_Kraj = warehouse.Country == null ? "" : warehouse.Country;
                // The modification time and operator come from the current services, not from the
                // argument.
                magTmp.MAG_CzasModyfikacji = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                magTmp.MAG_OpeMNumer = AxcService.CurrentOperatorId;

                magTmp.MAG_AnalizaA = warehouse.AnalizA == null ? 80 : warehouse.AnalizA;
                magTmp.MAG_AnalizaB = warehouse.AnalizB == null ? 15 : warehouse.AnalizB;
                magTmp.MAG_AnalizaX = warehouse.AnalizX == null ? 0.2m : warehouse.AnalizX;
                magTmp.MAG_AnalizaY = warehouse.AnalizY == null ? 0.5m : warehouse.AnalizY;
                magTmp.MAG_AnalizaABCXYZ = warehouse.AnalizABCXYZ == null ? (byte)0 : warehouse.AnalizABCXYZ;

                // The warehouse row is submitted first, so the relation rows inserted next refer
                // to a warehouse that already exists within the same scope.
                using(var trans = new TransactionScope())
                {
                    dtb.Magazynies.InsertOnSubmit(magTmp);

                    dtb.SubmitChanges();

                    // Skipped for a null or empty list, because IN() with no values is not valid
                    // SQL.
                    if(warehouse.DocumentPermisions != null
                       && warehouse.DocumentPermisions.Any())
                    {
                        // For each DokDefinicje row whose Dok_GIDTyp is both among the requested
                        // types and in the fixed list, one DokRelacje row is added linking its
                        // Dok_Id to this warehouse under type 208. Requested types outside the
                        // fixed list add nothing, so requesting 1521 and 9999 inserts rows only
                        // for 1521.
                        string sqlCommand = @"INSERT [CDN].[DokRelacje]
                                          SELECT 
                                          Dok_Id,
                                          208,
                                          {0}, --DoR_MSFirma
                                          {1}, --DoR_MSNumer
                                          0
                                          FROM [CDN].[DokDefinicje]
                                          WHERE 
                                          Dok_GIDTyp IN({2})
                                          AND Dok_GIDTyp IN                                            (1521,1489,1490,2001,2033,2034,1603,1604,1616,1617,2002,2000,4192,4208,4345,4346,2037,2005,2036,8832,8960,9344,9472,9473,1520,1601,1605,1089,1093,1602,14448,4700,3584,3585,4800)";

                        // Each GIDTypes value is cast to short and joined with commas, so 1521 and
                        // 2001 give "1521,2001", which fills the IN list through placeholder {2}.
                        var documentsToInclude = string.Join(",", warehouse.DocumentPermisions.Select(g=> ((short)g).ToString()));

                        AxcDatabaseService.ExecuteCommandInstance(
                            string.Format(sqlCommand, AxcService.GIDFirma, magTmp.MAG_GIDNumer, documentsToInclude));
                    }

                    // Complete is reached only when both inserts succeed. An exception before it
                    // means the using block disposes the scope without committing.
                    trans.Complete();
                }
            }
        }
    }
}
