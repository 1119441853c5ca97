/*
 * Computes a stock quantity for each article from the database and emits Article elements (id,
 * code, ean, quantity, unit) under an Articles root, either saved as numbered XML files or
 * collected as ArticleStock objects. The core method first loads the main quantity table, the
 * lookup dictionaries of locked or reserved amounts, and one table per excluded warehouse, so
 * every per-row subtraction reads data fetched once up front. Each row's quantity comes from a
 * colon-separated string column. It is reduced by the matching lookups, clamped or passed through,
 * and optionally has reservations subtracted and replacement or recipe stock added. Output is
 * flushed in chunks of xmlMaxItemsCount or once at the end. The two public wrappers forward their
 * arguments to generateArticleQuantityOnWarehouseListXMLIN; one discards its result and the other
 * returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.IO;
using Logger;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Returns ArticleStock items only when saveToTable is true; with saveToTable false the
        /// rows go to XML files and the returned list stays empty. Failures are logged and written
        /// to an error file, and they reach the caller only in table mode. saveHistory is accepted
        /// but not read here.
        /// </summary>
        public List<ArticleStock> generateArticleQuantityListXMLIN(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false, string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false, bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = null, bool saveToTable = false, List<int> articleIds = null)
        {
            // Filled only when a chunk is flushed in table mode, one chunk at a time; if table
            // mode fails, the exception is rethrown instead of this partial list being returned.
            List<ArticleStock> artStokList = new List<ArticleStock>();

            // The target path is split so each output is written as path\name_N.ext, e.g. saveTo
            // C:\out\stock.xml gives C:\out\stock_1.xml, C:\out\stock_2.xml, and so on; the error
            // file follows the same pattern.
            string path = Path.GetDirectoryName(saveTo);
            string filename = Path.GetFileName(saveTo);
            string extension = Path.GetExtension(filename);
            string outfilename = Path.GetFileNameWithoutExtension(filename);
            // Counts flushed chunks; it numbers the output files and, in the catch block, the
            // error file.
            int fileCounter = 0;

            try
            {
                DateTime dt = DateTime.Now;
                Console.WriteLine(dt.ToString() + " Pobieranie stanów magazynowych dla artykułów...");
                Console.WriteLine($"addReplacementStockQuanity {addReplacementStockQuanity}");
                Console.WriteLine($"addRecipeStockQuanity {addRecipeStockQuanity}");

                // Article codes whose attributeName_TRUE attribute has the value NIE; such rows
                // are written with quantity 0 whatever amount is computed for them and without
                // replacement stock.
                var ARTICLEQUANTITYNIE = GetArticleCodeListWithAttributeValue(attributeName_TRUE: attributeName_TRUE, attributeValue_TRUE: "NIE");

                // The main query passes attributeName_TRUE and MAG_GIDFirma as null. Each row is
                // then read by position: column 0 is the article code, column 1 a colon-separated
                // quantity string and column 2 the unit, plus the named columns twr_gidnumer and
                // Ean.
                var dtQuantity = GetArticleQuantity(articleGroup: articleGroup, subArticleGroup: subArticleGroup, attributeName_TRUE: null, MAG_GIDFirma: null, MAG_GIDNumer: mAG_GIDNumer, wyswietlajIlosci: wyswietlajIlosci, customWhereCondition: customWhereCondition, includeReservations: includeReservations, articleCode: articleCode, articleIds: articleIds);
                // With no rows, nothing is written, no file is produced and an empty list is
                // returned.
                if (dtQuantity != null && dtQuantity.Rows.Count > 0)
                {
                    if (printDetails) Console.WriteLine($"GetArticleQuantity count {dtQuantity.Rows.Count}");

                    // Amounts keyed by article code that are subtracted from the row quantity; the
                    // lock attribute name is passed straight through.
                    var ARTICLEQUANITYPZLOCK = GetArticleQuanityOnPZWithLock(attributeName_BlokadaTowaru);
                    var ARTICLEQUANITYZSLOCK = (Dictionary<string, decimal>)null;
                    if (getArticleQuanityOnZSWithLock)
                    {
                        // As the console message states, quantity in the WM buffer that is linked
                        // to orders is added back to stock by shrinking the ZS lock amounts before
                        // they are used.
                        ARTICLEQUANITYZSLOCK = GetArticleQuanityOnZSWithLock();

                        Console.WriteLine("Dodajemy do stanów to, co jest na WM w buforze, powiązane do zamówień");
                        var ARTICLEQUANITYWMZS = GetArticleQuanityOnWM_ZS();
                        if (ARTICLEQUANITYWMZS != null)
                        {
                            foreach (var itemARTICLEQUANITYWMZ in ARTICLEQUANITYWMZS)
                            {
                                // Only codes already present in the ZS lock dictionary are
                                // reduced, and WM entries for other codes are ignored. Example: a
                                // ZS lock of 5 and a WM value of 2 for the same code leave a lock
                                // of 3. A WM value larger than the lock makes the lock negative,
                                // and subtracting it later increases the row quantity.
                                if (ARTICLEQUANITYZSLOCK.ContainsKey(itemARTICLEQUANITYWMZ.Key))
                                {
                                    if (printDetails && (articleCode == null || itemARTICLEQUANITYWMZ.Key == articleCode)) Console.WriteLine($"aqzs = aqzs - wmzsrow '{itemARTICLEQUANITYWMZ.Key}': {ARTICLEQUANITYZSLOCK[itemARTICLEQUANITYWMZ.Key]} - {itemARTICLEQUANITYWMZ.Value} = {ARTICLEQUANITYZSLOCK[itemARTICLEQUANITYWMZ.Key] - itemARTICLEQUANITYWMZ.Value}");
                                    ARTICLEQUANITYZSLOCK[itemARTICLEQUANITYWMZ.Key] = ARTICLEQUANITYZSLOCK[itemARTICLEQUANITYWMZ.Key] - itemARTICLEQUANITYWMZ.Value;
                                }
                            }
                        }
                    }

                    var ARTICLEQUANITYARTICLEATTRIBUTE = (Dictionary<string, decimal>) null;
                    // Loaded only when an attribute name is given; its per-code amounts are
                    // subtracted after the PZ and ZS locks.
                    if (!string.IsNullOrWhiteSpace(attributeName_IloscZarezerwowanaDlaSprzedazyDetal))
                    {
                        ARTICLEQUANITYARTICLEATTRIBUTE = GetArticleQuanityOnArticleAttribute(attributeName_IloscZarezerwowanaDlaSprzedazyDetal);
                    }

                    // Row count of the current chunk; reset to zero after each flush.
                    var QUANITYROWCOUNT = 0;
                    // Holds one quantity table per excluded warehouse that returned rows; every
                    // main row is looked up in each of them by article code.
                    var excludeWarehouseQuantity = new List<DataTable>();

                    /// Pobranie informacji o stanach na magazynach, które zostały oznaczone do wyłączenia
                    if (!string.IsNullOrWhiteSpace(excludeWarehouseCodeString))
                    {
                        // Warehouse codes are separated by semicolons and trimmed, and empty
                        // entries are skipped, e.g. "MAG1; ;MAG2" yields MAG1 and MAG2.
                        foreach (var item in excludeWarehouseCodeString.Split(';'))
                        {
                            var trimItem = item.Trim();

                            if (!string.IsNullOrWhiteSpace(trimItem))
                            {
                                // Single quotes are doubled before the code goes into the SQL
                                // text. With LIKE, wildcard characters in the code still match,
                                // and only the first matching warehouse is used. A code with no
                                // match throws, which aborts the whole run through the outer
                                // catch.
                                var MAG_GIDFirmaNumer = GetDataTable($"select top 1 MAG_GIDFirma, MAG_GIDNumer from cdn.Magazyny WITH(NOLOCK) where MAG_kod like '{trimItem.Replace("'", "''")}'");
                                if (MAG_GIDFirmaNumer != null && MAG_GIDFirmaNumer.Rows.Count > 0)
                                {
                                    var excludeWarehouseQuantityDataTable = (DataTable) null;
                                    // The excluded warehouse is read in Stany mode without
                                    // reservations and in Dostepne mode with them, regardless of
                                    // the wyswietlajIlosci argument. Unlike the main query,
                                    // attributeName_TRUE is passed and articleCode is not.
                                    if (!includeReservations)
                                    {
                                        excludeWarehouseQuantityDataTable = GetArticleQuantity(articleGroup: articleGroup, subArticleGroup: subArticleGroup, attributeName_TRUE: attributeName_TRUE, MAG_GIDFirma: (int)MAG_GIDFirmaNumer.Rows[0]["MAG_GIDFirma"],
                                        MAG_GIDNumer: (int)MAG_GIDFirmaNumer.Rows[0]["MAG_GIDNumer"], wyswietlajIlosci: WyswietlajIlosci.Stany, customWhereCondition: customWhereCondition,
                                        includeReservations: includeReservations, articleCode: null, articleIds: articleIds);
                                    }
                                    else
                                    {
                                        excludeWarehouseQuantityDataTable = GetArticleQuantity(articleGroup: articleGroup, subArticleGroup: subArticleGroup, attributeName_TRUE: attributeName_TRUE, MAG_GIDFirma: (int)MAG_GIDFirmaNumer.Rows[0]["MAG_GIDFirma"],
                                        MAG_GIDNumer: (int)MAG_GIDFirmaNumer.Rows[0]["MAG_GIDNumer"], wyswietlajIlosci: WyswietlajIlosci.Dostepne, customWhereCondition: customWhereCondition,
                                        includeReservations: includeReservations, articleCode: null, articleIds: articleIds);
                                    }
                                    // Empty results are dropped, so a warehouse with no matching
                                    // rows subtracts nothing.
                                    if (excludeWarehouseQuantityDataTable != null && excludeWarehouseQuantityDataTable.Rows.Count > 0)
                                    {
                                        excludeWarehouseQuantity.Add(excludeWarehouseQuantityDataTable);
                                    }
                                }
                                else
                                    throw new Exception("Brak magazynu '" + trimItem + "'");
                            }
                        }
                    }

                    // Root element of the current chunk; it is replaced by a fresh Articles
                    // element after each flush.
                    var xmlElements = new XElement("Articles");

                    for (int rowCounter = 0; rowCounter < dtQuantity.Rows.Count; rowCounter++)
                    {
                        var row = dtQuantity.Rows[rowCounter];
                        var replacementQuantity = (decimal)0;

                        // Replacement and recipe stock are summed into one extra amount, which is
                        // added to the final quantity in every branch except the NIE one. The
                        // excluded warehouse codes are passed split on semicolons but not trimmed.
                        if (addReplacementStockQuanity)
                            replacementQuantity = GetReplacementStockQuanity(row.Field<int>("twr_gidnumer"), string.IsNullOrWhiteSpace(excludeWarehouseCodeString) ? null : excludeWarehouseCodeString.Split(';'));

                        if (addRecipeStockQuanity)
                            replacementQuantity += GetRecipeStockQuanity(row.Field<int>("twr_gidnumer"), string.IsNullOrWhiteSpace(excludeWarehouseCodeString) ? null : excludeWarehouseCodeString.Split(';'));

                        // articleQuantityLp selects which colon-separated segment holds the
                        // quantity, and segment 2 is always read as reservations. For "10.5:8:2"
                        // with articleQuantityLp 0, the quantity string is "10,5" and the
                        // reservations string is "2". A string with too few segments throws and
                        // ends the run. Dots become commas because decimal.Parse uses the current
                        // culture, so parsing depends on a comma decimal separator.
                        var articleQuantityString = row[1].ToString().Split(':')[articleQuantityLp].Replace('.', ',');

                        if(printDetails) Console.WriteLine($"qstring '{row[0].ToString()}': {articleQuantityString}");

                        var articleReservationsQuantityString = row[1].ToString().Split(':')[2].Replace('.', ',');
                        decimal? articleQuantityDecimal = null;
                        decimal? articleReservationsDecimal = null;
                        // Reservations count as zero when they are switched off or the segment is
                        // "-".
                        if (includeReservations && articleReservationsQuantityString != "-")
                        {
                            articleReservationsDecimal = decimal.Parse(articleReservationsQuantityString);
                        }
                        else
                        {
                            articleReservationsDecimal = 0;
                        }


                        // A "-" quantity skips every subtraction and leaves articleQuantityDecimal
                        // null; the output branches then write "-" for it, or 0 for an article
                        // with the NIE attribute.
                        if (articleQuantityString != "-")
                        {
                            // The PZ step subtracts from the parsed string. Each later step
                            // subtracts from articleQuantityDecimal once it is set, so the steps
                            // chain: stock 10, PZ lock 2, ZS lock 3 and attribute amount 1 give 10
                            // - 2 - 3 - 1 = 4. A parse failure is rethrown with the text and the
                            // article code.
                            if (ARTICLEQUANITYPZLOCK != null && ARTICLEQUANITYPZLOCK.ContainsKey(row[0].ToString()))
                            {
                                try
                                {
                                    if(printDetails) Console.WriteLine($"dec = qstring - aqpz '{row[0].ToString()}': {decimal.Parse(articleQuantityString)} - {ARTICLEQUANITYPZLOCK[row[0].ToString()]} = {decimal.Parse(articleQuantityString) - ARTICLEQUANITYPZLOCK[row[0].ToString()] } ");
                                    articleQuantityDecimal = decimal.Parse(articleQuantityString) - ARTICLEQUANITYPZLOCK[row[0].ToString()];
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception("Błąd parsowania '" + articleQuantityString + "' na typ decimal dla towaru '" + row[0].ToString() + "': " + ex.Message);
                                }
                            }

                            // When the PZ step did not apply, this step parses the quantity string
                            // itself; otherwise it subtracts from the running value.
                            if (ARTICLEQUANITYZSLOCK != null && ARTICLEQUANITYZSLOCK.ContainsKey(row[0].ToString()))
                            {
                                if (articleQuantityDecimal != null)
                                {
                                    if (printDetails) Console.WriteLine($"dec = dec - aqzs '{row[0].ToString()}': {articleQuantityDecimal} - {ARTICLEQUANITYZSLOCK[row[0].ToString()]} = {articleQuantityDecimal - ARTICLEQUANITYZSLOCK[row[0].ToString()]} ");
                                    articleQuantityDecimal = articleQuantityDecimal - ARTICLEQUANITYZSLOCK[row[0].ToString()];
                                }
                                else
                                {
                                    try
                                    {
                                        if(printDetails) Console.WriteLine($" dec = qstring - aqzs '{row[0].ToString()}': {decimal.Parse(articleQuantityString)} - {ARTICLEQUANITYZSLOCK[row[0].ToString()]} = {decimal.Parse(articleQuantityString) - ARTICLEQUANITYZSLOCK[row[0].ToString()]}");
                                        articleQuantityDecimal = decimal.Parse(articleQuantityString) - ARTICLEQUANITYZSLOCK[row[0].ToString()];
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception("Błąd parsowania '" + articleQuantityString + "' na typ decimal dla towaru '" + row[0].ToString() + "': " + ex.Message);
                                    }
                                }
                            }

                            // Amounts reserved for retail sale follow the same pattern: they are
                            // subtracted from the running value, or from the parsed string if no
                            // earlier step applied.
                            if (ARTICLEQUANITYARTICLEATTRIBUTE != null && ARTICLEQUANITYARTICLEATTRIBUTE.ContainsKey(row[0].ToString()))
                            {
                                if (articleQuantityDecimal != null)
                                {
                                    if (printDetails) Console.WriteLine($"dec = dec - aqizdsd '{row[0].ToString()}': {articleQuantityDecimal} - {ARTICLEQUANITYARTICLEATTRIBUTE[row[0].ToString()]} = {articleQuantityDecimal - ARTICLEQUANITYARTICLEATTRIBUTE[row[0].ToString()]}");
                                    articleQuantityDecimal = articleQuantityDecimal - ARTICLEQUANITYARTICLEATTRIBUTE[row[0].ToString()];
                                }
                                else
                                {
                                    try
                                    {
                                        if(printDetails) Console.WriteLine($"dec = qstring - aqizdsd '{row[0].ToString()}': {decimal.Parse(articleQuantityString)} - {ARTICLEQUANITYARTICLEATTRIBUTE[row[0].ToString()]} = {decimal.Parse(articleQuantityString) - ARTICLEQUANITYARTICLEATTRIBUTE[row[0].ToString()]} ");
                                        articleQuantityDecimal = decimal.Parse(articleQuantityString) - ARTICLEQUANITYARTICLEATTRIBUTE[row[0].ToString()];
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception("Błąd parsowania '" + articleQuantityString + "' na typ decimal dla towaru '" + row[0].ToString() + "': " + ex.Message);
                                    }
                                }
                            }

                            // When any excluded warehouse table exists, a numeric quantity string
                            // is parsed even if no lookup matched, so articleQuantityDecimal is
                            // non-null from here on.
                            if (excludeWarehouseQuantity != null && excludeWarehouseQuantity.Count > 0)
                            {
                                //jeżeli ilość na towarze jest główna ilość nie jest wypełniona, to przypisz go do towaru
                                if (articleQuantityDecimal == null)
                                    articleQuantityDecimal = decimal.Parse(articleQuantityString);

                                // Each excluded warehouse table is searched for the row's code.
                                // Its stock is subtracted from the running quantity and, with
                                // reservations on, its reservations from the running reservations.
                                foreach (var excludeWarehouseQuantityDataTable in excludeWarehouseQuantity)
                                {
                                    var bfilter = string.Empty;

                                    try
                                    {
                                        // Single quotes in the code are doubled for the
                                        // DataTable.Select filter syntax; on any failure the
                                        // filter text is appended to the rethrown message.
                                        bfilter = string.Format("twr_kod='" + row[0].ToString().Replace("'", "''") + "'");
                                        DataRow[] foundRows = excludeWarehouseQuantityDataTable.Select(bfilter);

                                        // Only uses the first match, if sql finds more here, there's a problem (sql sees this as one item where c# sees it as two)
                                        if (foundRows.Length != 0)
                                        {
                                            // The same segment positions as in the main row apply:
                                            // articleQuantityLp for stock and 2 for reservations.
                                            // Unlike the reservation segment, a "-" in the stock
                                            // segment is not special-cased before parsing.
                                            var excludeWarehouseArticleQuantityString = foundRows[0][1].ToString().Split(':')[articleQuantityLp].Replace('.', ',');
                                            var excludeWarehouseArticleQuantityReservationsString = foundRows[0][1].ToString().Split(':')[2].Replace('.', ',');
                                            var excludeWarehouseArticleReservationsDecimal = (decimal)0;
                                            if (includeReservations && excludeWarehouseArticleQuantityReservationsString != "-")
                                            {
                                                excludeWarehouseArticleReservationsDecimal = decimal.Parse(excludeWarehouseArticleQuantityReservationsString);
                                            }

                                            var excludeWarehouseArticleQuantityDecimal = decimal.Parse(excludeWarehouseArticleQuantityString);

                                            // Only positive amounts are subtracted: main 10 and
                                            // excluded 4 leave 6, while an excluded amount of 0 or
                                            // -3 leaves 10.
                                            if (excludeWarehouseArticleQuantityDecimal > 0)
                                            {
                                                if (printDetails) Console.WriteLine($"dec = dec - decTmp '{row[0].ToString()}': {articleQuantityDecimal} - {excludeWarehouseArticleQuantityDecimal} = {articleQuantityDecimal - excludeWarehouseArticleQuantityDecimal} ");
                                                articleQuantityDecimal = articleQuantityDecimal - excludeWarehouseArticleQuantityDecimal;
                                            }

                                            // Reservations are handled the same way: only positive
                                            // values are subtracted, e.g. running reservations 5
                                            // and excluded 2 leave 3 to subtract at output.
                                            if (includeReservations && excludeWarehouseArticleReservationsDecimal > 0)
                                            {
                                                if (printDetails) Console.WriteLine($" res = res - resTmp '{row[0].ToString()}': {articleReservationsDecimal} - {excludeWarehouseArticleReservationsDecimal} = ");
                                                articleReservationsDecimal = articleReservationsDecimal - excludeWarehouseArticleReservationsDecimal;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception($"{ex.Message}: {bfilter}");
                                    }
                                }
                            }
                        }

                        #region Atrybuty NIE

                        // The NIE attribute takes precedence over every computed value: quantity
                        // is written as 0 and replacement stock is not added.
                        if (ARTICLEQUANTITYNIE.Exists(a => a == row[0].ToString()))
                        {
                            if (printDetails) Console.WriteLine($"AttributeNIE '{row[0].ToString()}': = 0");
                            var xmlElement = new XElement("Article",
                                     new XElement("id", (int)row["twr_gidnumer"]),
                                     new XElement("code", row[0].ToString()),
                                     new XElement("ean", row["Ean"].ToString()),
                                     new XElement("quantity", "0"),
                                     new XElement("unit", row[2].ToString())
                                     );
                            xmlElements.Add(xmlElement);
                        }
                        #endregion

                        #region Pozostałe
                        else
                        if (articleQuantityDecimal != null)
                        {
                            // Clamping happens before reservations are subtracted and replacement
                            // stock is added. For example, stock -2 is clamped to 0, and with
                            // reservations 0 and replacement 3 the written quantity is 3.
                            if (articleQuantityDecimal < decimal.Zero)
                            {
                                if (printDetails) Console.WriteLine($"dec < 0 '{row[0].ToString()}': {articleQuantityDecimal} = 0");
                                articleQuantityDecimal = decimal.Zero;
                            }

                            if (printDetails) Console.WriteLine($"dec.HasValue '{row[0].ToString()}': includeReservations {includeReservations} : {(includeReservations ? $"dec {articleQuantityDecimal.Value} - res {articleReservationsDecimal.Value}" : $"dec {articleQuantityDecimal.Value}")} = {(includeReservations ? $"{articleQuantityDecimal.Value - articleReservationsDecimal.Value}" : $"{articleQuantityDecimal.Value}")}");

                            // The decimal is formatted with ToString and any dot replaced by a
                            // comma, so this element carries a comma decimal whatever the culture.
                            var xmlElement = new XElement("Article",
                                     new XElement("id", (int)row["twr_gidnumer"]),
                                     new XElement("code", row[0].ToString()),
                                     new XElement("ean", row["Ean"].ToString()),
                                                                    new XElement("quantity", ((includeReservations ? articleQuantityDecimal.Value - articleReservationsDecimal.Value : articleQuantityDecimal.Value) + replacementQuantity).ToString().Replace(".", ",")),
                                     new XElement("unit", row[2].ToString())
                                     );
                            xmlElements.Add(xmlElement);
                        }
                        else if (!includeReservations)
                        {
                            if (printDetails) Console.WriteLine($"!includeReservations '{row[0].ToString()}': {articleQuantityString}");
                            // Reached when no step produced a value and reservations are off. The
                            // raw string is written as "-" if it is "-" and as 0 if it is blank;
                            // otherwise it is parsed and replacement stock is added.
                            var xmlElement = new XElement("Article",
                                     new XElement("id", (int)row["twr_gidnumer"]),
                                     new XElement("code", row[0].ToString()),
                                     new XElement("ean", row["Ean"].ToString()),
                                                                    new XElement("quantity", !string.IsNullOrWhiteSpace(articleQuantityString) ? (articleQuantityString != "-" ? (decimal.Parse(articleQuantityString.Replace(".", ",")) + replacementQuantity).ToString().Replace(".", ",") : "-") : "0"),
                                     new XElement("unit", row[2].ToString())
                                     );
                            xmlElements.Add(xmlElement);
                        }
                        else
                        {
                            // Reached with reservations on and no computed value. A "-" is passed
                            // through; otherwise the string is parsed and reservations are
                            // subtracted, e.g. 10 with reservations 2 gives 8, and replacement
                            // stock is added when the element is written. This path does not clamp
                            // to zero.
                            var toConvert = string.Empty;
                            if (articleQuantityString == "-")
                            {
                                toConvert = articleQuantityString;
                            }
                            else if (articleQuantityDecimal == null && articleQuantityString != "-")
                            {
                                articleQuantityDecimal = decimal.Parse(articleQuantityString);
                                toConvert = (includeReservations ? (articleQuantityDecimal.Value - articleReservationsDecimal.Value).ToString() : articleQuantityDecimal.Value.ToString());
                            }
                            else
                                toConvert = (includeReservations ? (articleQuantityDecimal.Value - articleReservationsDecimal.Value).ToString() : articleQuantityDecimal.Value.ToString());

                            if (printDetails) Console.WriteLine($"includeReservations '{row[0].ToString()}': {toConvert}");

                            var xmlElement = new XElement("Article",
                                     new XElement("id", (int)row["twr_gidnumer"]),
                                     new XElement("code", row[0].ToString()),
                                     new XElement("ean", row["Ean"].ToString()),
                                                                    new XElement("quantity", !string.IsNullOrWhiteSpace(toConvert) ? (toConvert != "-" ? (decimal.Parse(toConvert.Replace(".", ",")) + replacementQuantity).ToString().Replace(".", ",") : toConvert) : "0"),
                                     new XElement("unit", row[2].ToString())
                                     );
                            xmlElements.Add(xmlElement);
                        }
                        #endregion

                        QUANITYROWCOUNT++;
                        // With a chunk size set, a chunk is flushed when it reaches the size or at
                        // the last row: 250 rows with size 100 give chunks _1, _2 and _3 of 100,
                        // 100 and 50 articles.
                        if (xmlMaxItemsCount > 0 && (QUANITYROWCOUNT >= xmlMaxItemsCount || rowCounter + 1 == dtQuantity.Rows.Count))
                        {
                            fileCounter++;

                            // In file mode the chunk is saved with XElement.Save. In table mode
                            // its elements are read back into ArticleStock objects, and quantity
                            // stays as the comma-formatted string.
                            if (!saveToTable)
                            {
                                var newFilename = path + "\\" + outfilename + "_" + fileCounter.ToString() + extension;
                                xmlElements.Save(newFilename);
                            }
                            else
                            {
                                artStokList.AddRange(xmlElements.Elements().Select(x => new ArticleStock()
                                {
                                    Id = (int)x.Element("id"),
                                    Code = (string)x.Element("code"),
                                    EAN = (string)x.Element("ean"),
                                    Quantity = (string)x.Element("quantity"),
                                    Unit = (string)x.Element("unit")
                                }).ToList());
                            }

                            // A fresh root and counter keep the next chunk from carrying over
                            // articles already flushed.
                            xmlElements = new XElement("Articles");
                            QUANITYROWCOUNT = 0;
                        }
                    }

                    // With no chunk size, all articles form a single chunk numbered 1, flushed
                    // after the loop.
                    if (xmlMaxItemsCount <= 0)
                    {
                        fileCounter++;
                        if (!saveToTable)
                        {
                            var newFilename = path + "\\" + outfilename + "_" + fileCounter.ToString() + extension;
                            xmlElements.Save(newFilename);
                        }
                        else
                        {
                            artStokList.AddRange(xmlElements.Elements().Select(x => new ArticleStock()
                            {
                                Id = (int)x.Element("id"),
                                Code = (string)x.Element("code"),
                                EAN = (string)x.Element("ean"),
                                Quantity = (string)x.Element("quantity"),
                                Unit = (string)x.Element("unit")
                            }).ToList());
                        }
                    }

                    dt = DateTime.Now;
                    Console.WriteLine(dt.ToString() + " Zakończono generownaie stanów magazynowych dla artykułów...");
                }
            }
            catch (Exception ex)
            {
                // Every failure lands here, including a missing excluded warehouse and a parse
                // error. The error is logged and saved to a file named like the outputs, with its
                // number taken from GetOneWhenZero(fileCounter), and the console text colour is
                // set to red.
                logger.Error(ex);
                var newFilename = path + "\\" + outfilename + "_" + GetOneWhenZero(fileCounter).ToString() + extension;
                SaveExceptionToFile(ex, newFilename);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + ex.Message);

                // Only table mode rethrows. File mode returns normally, and chunks saved before
                // the failure remain on disk.
                if (saveToTable)
                    throw;
            }

            // Empty in file mode; in table mode it holds every flushed chunk.
            return artStokList;
        }

        /// <summary>
        /// Void file-oriented entry point: forwards its arguments unchanged to
        /// generateArticleQuantityOnWarehouseListXMLIN, appends false and a null list after
        /// warehouseCodes, and ignores the return value.
        /// </summary>
        public void generateArticleQuantityOnWarehouseListXML(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false, string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false, bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = null, List<string> warehouseCodes = null)
        {
            generateArticleQuantityOnWarehouseListXMLIN(saveTo, articleGroup, subArticleGroup, xmlMaxItemsCount, attributeName_TRUE, articleQuantityLp, attributeName_BlokadaTowaru, getArticleQuanityOnZSWithLock, excludeWarehouseCodeString, wyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal, customWhereCondition, includeReservations, articleCode, printDetails, saveHistory, addReplacementStockQuanity, addRecipeStockQuanity, mAG_GIDNumer, warehouseCodes, false, null);
        }

        /// <summary>
        /// Table-oriented counterpart: forwards the same arguments but appends true and articleIds,
        /// and returns the result to the caller.
        /// </summary>
        public List<ArticleStock> generateArticleQuantityOnWarehouseListToTable(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false, string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false, bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = null, List<string> warehouseCodes = null, List<int> articleIds = null)
        {
            return generateArticleQuantityOnWarehouseListXMLIN(saveTo, articleGroup, subArticleGroup, xmlMaxItemsCount, attributeName_TRUE, articleQuantityLp, attributeName_BlokadaTowaru, getArticleQuanityOnZSWithLock, excludeWarehouseCodeString, wyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal, customWhereCondition, includeReservations, articleCode, printDetails, saveHistory, addReplacementStockQuanity, addRecipeStockQuanity, mAG_GIDNumer, warehouseCodes, true, articleIds);
        }
    }
}
