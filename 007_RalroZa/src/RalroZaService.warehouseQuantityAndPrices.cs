/*
 * Exports warehouse stock and article prices from the database into numbered XML files. The stock
 * export queries each requested warehouse and turns every quantity row into an Article element. It
 * flushes those elements in fixed-size batches, either to files beside the given path or into a
 * returned list. The price export works in packages: FetchAndGenerateArticlePriceListXML loads
 * prices for each slice of articles and hands Price elements to generateArticlePriceListXML, which
 * adds a price-type catalogue and writes one file per package. Small string helpers strip
 * bracketed text, remove characters invalid in XML or file names, and rewrite one group path
 * prefix. Both exporters catch their own errors, then log them and save them to a file named like
 * the intended output.
 */
namespace RalroZa
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Linq;
    using MivoZa;
    using Logger;

    public partial class RalroZaService
    {
        /// <summary>
        /// For each warehouse code, looks up the warehouse, reads per-article quantities through
        /// GetArticleQuantity, and turns each row into an Article element with id, code, ean,
        /// quantity, unit and warehouse code. Elements collect in one Articles element that is
        /// flushed in batches of xmlMaxItemsCount, either to numbered files next to saveTo or, when
        /// saveToTable is set, into the returned list. Any exception is logged and written to a
        /// file, and the list collected so far is returned.
        /// </summary>
        public List<ArticleStock> generateArticleQuantityOnWarehouseListXMLIN(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false, string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false, bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = default(int?), List<string> warehouseCodes = null, bool saveToTable = false, List<int> articleIds = null)
        {
            // Filled only when saveToTable is true; in file mode it is returned empty.
            List<ArticleStock> articleStocks = new List<ArticleStock>();

            // The parts of saveTo build numbered names, so "C:\out\stock.xml" gives
            // "C:\out\stock_1.xml", "C:\out\stock_2.xml" and so on; the backslash separator is
            // hard-coded in the interpolated paths below.
            string directoryName = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string fileExtension = Path.GetExtension(fileName);
            string fileNameWithOutExtension = Path.GetFileNameWithoutExtension(fileName);
            // Number of the last batch written; the catch block also uses it to name the error
            // file.
            int fileCount = 0;

            try
            {
                Console.WriteLine(DateTime.Now + " Pobieranie stanów magazynowych dla artykułów...");
                Console.WriteLine($"addReplacementStockQuanity {addReplacementStockQuanity}");
                Console.WriteLine($"addRecipeStockQuanity {addRecipeStockQuanity}");

                // Parallel lists: the table at index n belongs to the warehouse code at index n,
                // and the output loop pairs them with a running index.
                List<DataTable> articleQuanityDataTableList = new List<DataTable>();
                List<string> articleQuanityWarehouseCodeList = new List<string>();

                // With a null warehouse list nothing is queried and no Article elements are
                // produced.
                if (warehouseCodes != null)
                {
                    foreach (string code in warehouseCodes)
                    {
                        string warehouseCode = code.Trim();

                        // Entries that are blank after trimming are skipped without error.
                        if (!string.IsNullOrWhiteSpace(warehouseCode))
                        {
                            // Single quotes are doubled before the code is embedded in the SQL
                            // text; because the match uses LIKE, wildcard characters in the code
                            // act as patterns, and top 1 keeps only the first matching warehouse.
                            DataTable magDt = GetDataTable(string.Format(@"select top 1 MAG_GIDFirma, MAG_GIDNumer from cdn.Magazyny WITH(NOLOCK) where MAG_kod like '{0}'", warehouseCode.Replace("'", "''")));

                            if (magDt != null && magDt.Rows.Count > 0)
                            {
                                DataTable articleQuanityDataTable = null;

                                // Without reservations the stock view (Stany) is requested; with
                                // them the Dostepne view is requested instead.
                                if (!includeReservations)
                                {
                                    articleQuanityDataTable = GetArticleQuantity(articleGroup, subArticleGroup, attributeName_TRUE, (int)magDt.Rows[0]["MAG_GIDFirma"], (int)magDt.Rows[0]["MAG_GIDNumer"], WyswietlajIlosci.Stany, customWhereCondition, includeReservations, null, articleIds);
                                }
                                else
                                {
                                    articleQuanityDataTable = GetArticleQuantity(articleGroup, subArticleGroup, attributeName_TRUE, (int)magDt.Rows[0]["MAG_GIDFirma"], (int)magDt.Rows[0]["MAG_GIDNumer"], WyswietlajIlosci.Dostepne, customWhereCondition, includeReservations, null, articleIds);
                                }

                                // Warehouses that return no rows are left out of both lists and
                                // produce no Article elements.
                                if (articleQuanityDataTable != null && articleQuanityDataTable.Rows.Count > 0)
                                {
                                    articleQuanityDataTableList.Add(articleQuanityDataTable);
                                    articleQuanityWarehouseCodeList.Add(code);
                                }
                            }
                            else
                            {
                                // An unknown warehouse aborts the whole run: the outer catch logs
                                // it and no batch is written, even for warehouses already queried,
                                // because all querying happens before any output.
                                throw new Exception("Brak magazynu '" + warehouseCode + "'");
                            }
                        }
                    }
                }

                XElement articlesEl = new XElement("Articles");

                int warehouseIndex = 0;
                // Counts elements in the current batch and is not reset between warehouses, so one
                // batch can mix articles from several warehouses.
                int articleCount = 0;

                foreach (DataTable articleQuanityDataTable in articleQuanityDataTableList)
                {
                    string warehouseCode = articleQuanityWarehouseCodeList[warehouseIndex];
                    warehouseIndex++;

                    if (articleQuanityDataTable != null && articleQuanityDataTable.Rows.Count > 0)
                    {
                        if (printDetails)
                        {
                            Console.WriteLine("GetArticleQuantity count {0}", articleQuanityDataTable.Rows.Count);
                        }

                        for (int i = 0; i < articleQuanityDataTable.Rows.Count; i++)
                        {
                            DataRow artDtRow = articleQuanityDataTable.Rows[i];
                            decimal? qnt = null;

                            decimal replacementArticlesOnStockQuanity = 0;
                            // Column twr_gidnumer must hold an int; Field<int> throws on DBNull,
                            // which ends the run through the catch block.
                            int twr_gidnumer = artDtRow.Field<int>(@"twr_gidnumer");

                            // Replacement and recipe stock are summed into one extra amount that
                            // is added to the article's own quantity. excludeWarehouseCodeString
                            // is split on semicolons, so "A;B" becomes ["A","B"], and a blank
                            // string is passed as null.
                            if (addReplacementStockQuanity)
                            {
                                replacementArticlesOnStockQuanity = GetReplacementStockQuanity(artDtRow.Field<int>(@"twr_gidnumer"), string.IsNullOrWhiteSpace(excludeWarehouseCodeString) ? null : excludeWarehouseCodeString.Split(';'));
                            }

                            if (addRecipeStockQuanity)
                            {
                                replacementArticlesOnStockQuanity += GetRecipeStockQuanity(artDtRow.Field<int>(@"twr_gidnumer"), string.IsNullOrWhiteSpace(excludeWarehouseCodeString) ? null : excludeWarehouseCodeString.Split(';'));
                            }

                            // Column 1 holds colon-separated quantity values, and
                            // articleQuantityLp picks the segment: for "12.5:10:2" with
                            // articleQuantityLp 0 the result is "12,5". Dots become commas because
                            // decimal.Parse below reads with the current culture. An index past
                            // the last segment throws.
                            string artQuantityString = artDtRow[1].ToString().Split(':')[articleQuantityLp].Replace('.', ',');
                            if (printDetails) { Console.WriteLine(@"qstring '{0}': {1}", artDtRow[0].ToString(), artQuantityString); }

                            // Segment 2 is read as the reservation amount on every row, whether or
                            // not reservations are included, so a row with fewer than three
                            // segments throws here.
                            string reservationQuantityString = artDtRow[1].ToString().Split(':')[2].Replace('.', ',');

                            decimal? reservationQuantity = null;
                            // A "-" reservation, or a run without reservations, counts as zero so
                            // that the later subtraction has a value.
                            if (includeReservations && reservationQuantityString != @"-")
                            {
                                reservationQuantity = decimal.Parse(reservationQuantityString);
                            }
                            else
                            {
                                reservationQuantity = 0;
                            }

                            if (qnt.HasValue)
                            {
                                // Negative quantities are clamped to zero before the reservation
                                // is subtracted and the extra stock is added.
                                if (qnt < 0)
                                {
                                    // wyniki ujemne ustawiam na 0
                                    if (printDetails)
                                    {
                                        Console.WriteLine(@"dec < 0 '{0}': {1} = 0", artDtRow[0].ToString(), qnt);
                                    }

                                    qnt = 0;
                                }

                                if (printDetails)
                                {
                                    Console.WriteLine(@"dec.HasValue '{0}': includeReservations {1} : {2} = {3}",
                                        artDtRow[0].ToString(),
                                        includeReservations,
                                        includeReservations ? $@"dec {qnt.Value} - res {reservationQuantity.Value}" : $@"dec {qnt.Value}",
                                        includeReservations ? (qnt.Value - reservationQuantity.Value).ToString() : qnt.Value.ToString()
                                        );
                                }

                                // Subtracts the reservation only when includeReservations is set;
                                // in both cases it adds the extra replacement and recipe amount
                                // and writes the result with a comma separator.
                                articlesEl.Add(
                                                    new XElement("Article",
                                                        new XElement("id", twr_gidnumer),
                                                        new XElement("code", removeInvalidXmlChars(artDtRow[0].ToString())),
                                                        new XElement("ean", artDtRow["Ean"].ToString()),
                                                        new XElement("quantity", includeReservations ? (qnt.Value - reservationQuantity.Value + replacementArticlesOnStockQuanity).ToString().Replace(".", ",") : (qnt.Value + replacementArticlesOnStockQuanity).ToString().Replace(".", ",")),
                                                        new XElement("unit", artDtRow[2].ToString()),
                                                        new XElement("mag", warehouseCode)
                                                    ));
                            }
                            else
                            {
                                // Stock mode writes the segment as "-" when it is "-" and as "0"
                                // when it is blank; otherwise it parses the segment and adds the
                                // extra amount, so "12,5" with 3 extra gives "15,5".
                                if (!includeReservations)
                                {
                                    if (printDetails)
                                    {
                                        Console.WriteLine(@"!includeReservations '{0}': {1}", artDtRow[0].ToString(), artQuantityString);
                                    }

                                    articlesEl.Add(
                                                        new XElement("Article",
                                                            new XElement("id", twr_gidnumer),
                                                            new XElement("code", removeInvalidXmlChars(artDtRow[0].ToString())),
                                                            new XElement("ean", artDtRow["Ean"].ToString()),
                                                            new XElement("quantity", !(string.IsNullOrWhiteSpace(artQuantityString)) ? (artQuantityString == "-" ? "-" : ((decimal.Parse(artQuantityString.Replace(".", ",")) + replacementArticlesOnStockQuanity).ToString().Replace(".", ","))) : "0"),
                                                            new XElement("unit", artDtRow[2].ToString()),
                                                            new XElement("mag", warehouseCode)
                                                        ));
                                }
                                else
                                {
                                    // Reservation mode writes quantity minus reservation, so
                                    // "12,5" with reservation "2" gives 10.5, while "-" passes
                                    // through unchanged.
                                    string artQuantityStringModified = string.Empty;

                                    if (artQuantityString == "-")
                                    {
                                        artQuantityStringModified = artQuantityString;
                                    }
                                    else if (!qnt.HasValue && artQuantityString != "-")
                                    {
                                        qnt = decimal.Parse(artQuantityString);
                                        // ToString uses the current culture here, and the text is
                                        // parsed again in the element below, where the extra
                                        // amount is added.
                                        artQuantityStringModified = includeReservations ? (qnt.Value - reservationQuantity.Value).ToString() : qnt.Value.ToString();
                                    }
                                    else
                                    {
                                        artQuantityStringModified = includeReservations ? (qnt.Value - reservationQuantity.Value).ToString() : qnt.Value.ToString();
                                    }

                                    if (printDetails)
                                    {
                                        Console.WriteLine(@"includeReservations '{0}': {1}", artDtRow[0].ToString(), artQuantityStringModified);
                                    }

                                    articlesEl.Add(
                                                        new XElement("Article",
                                                            new XElement("id", twr_gidnumer),
                                                            new XElement("code", removeInvalidXmlChars(artDtRow[0].ToString())),
                                                            new XElement("ean", artDtRow["Ean"].ToString()),
                                                            new XElement("quantity", !(string.IsNullOrWhiteSpace(artQuantityStringModified)) ? (artQuantityStringModified == "-" ? artQuantityStringModified : ((decimal.Parse(artQuantityStringModified.Replace(".", ",")) + replacementArticlesOnStockQuanity).ToString().Replace(".", ","))) : "0"),
                                                            new XElement("unit", artDtRow[2].ToString()),
                                                            new XElement("mag", warehouseCode)
                                                        ));
                                }
                            }
                            // Each row counts once, whichever branch produced its element.
                            articleCount++;

                            // When the batch reaches the limit it is flushed and a fresh Articles
                            // element is started. For example, 1200 rows with a limit of 500 give
                            // batches of 500 and 500 here, and the final 200 are written after the
                            // loops, as _1, _2 and _3.
                            if (xmlMaxItemsCount > 0 && articleCount >= xmlMaxItemsCount)
                            {
                                fileCount++;

                                // In table mode no file is written; the batch's elements are read
                                // back into ArticleStock objects, and Quantity stays text so that
                                // "-" is kept.
                                if (!saveToTable)
                                {
                                    string fileToSave = $@"{directoryName}\{fileNameWithOutExtension}_{fileCount}{fileExtension}";
                                    articlesEl.Save(fileToSave);
                                }
                                else
                                {
                                    articleStocks.AddRange(articlesEl.Elements().Select(x => new ArticleStock { Id = (int)x.Element("id"), Code = (string)x.Element("code"), EAN = (string)x.Element("ean"), Quantity = (string)x.Element("quantity"), Unit = (string)x.Element("unit"), Warehouse = (string)x.Element("mag") }).ToList());
                                }

                                articlesEl = new XElement("Articles");
                                articleCount = 0;
                            }
                        }
                    }
                }

                // Writes whatever is left in the current batch: the final partial batch when there
                // is a limit, or every row when there is none. Nothing is left when the row count
                // is an exact multiple of the limit.
                if (articleCount > 0)
                {
                    fileCount++;

                    if (!saveToTable)
                    {
                        string fileToSave = $@"{directoryName}\{fileNameWithOutExtension}_{fileCount}{fileExtension}";
                        articlesEl.Save(fileToSave);
                    }
                    else
                    {
                        articleStocks.AddRange(articlesEl.Elements().Select(x => new ArticleStock { Id = (int)x.Element("id"), Code = (string)x.Element("code"), EAN = (string)x.Element("ean"), Quantity = (string)x.Element("quantity"), Unit = (string)x.Element("unit"), Warehouse = (string)x.Element("mag") }).ToList());
                    }

                    articlesEl = new XElement("Articles");
                    articleCount = 0;
                }

                // Without a limit, the current Articles element is also saved under the next
                // number; at this point it holds no rows, since any rows were flushed and the
                // element reset above.
                if (xmlMaxItemsCount <= 0)
                {
                    fileCount++;

                    if (!saveToTable)
                    {
                        string fileToSave = $@"{directoryName}\{fileNameWithOutExtension}_{fileCount}{fileExtension}";
                        articlesEl.Save(fileToSave);
                    }
                    else
                    {
                        articleStocks.AddRange(articlesEl.Elements().Select(x => new ArticleStock { Id = (int)x.Element("id"), Code = (string)x.Element("code"), EAN = (string)x.Element("ean"), Quantity = (string)x.Element("quantity"), Unit = (string)x.Element("unit"), Warehouse = (string)x.Element("mag") }).ToList());
                    }
                }

                Console.WriteLine(DateTime.Now + " Zakończono generownaie stanów magazynowych dla artykułów...");
            }
            catch (Exception exception)
            {
                // The exception is not rethrown. It is logged, saved under the current batch's
                // file name (through GetOneWhenZero when no batch was written) and printed in red,
                // and the method still returns what it collected.
                logger.Error(exception, null);

                string fileToSave = $@"{directoryName}\{fileNameWithOutExtension}_{GetOneWhenZero(fileCount)}{fileExtension}";
                SaveExceptionToFile(exception, fileToSave);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + exception.Message);
            }

            return articleStocks;
        }

        /// <summary>
        /// Drops each balanced parenthesised group, nested ones included, and trims the result. The
        /// text is walked once while brackets of the current group are counted. When the counts
        /// match, the text between the previous group's end and this group's '(' is appended.
        /// "Kubek (biały)" gives "Kubek" and "A (b (c))" gives "A". An unclosed group is kept, so
        /// "A (b" stays "A (b", and a ')' with no open group is kept as text.
        /// </summary>
        public string removeParenthesis(string txt)
        {
            StringBuilder sb = new StringBuilder();
            // opPnt and clPnt count '(' and ')' inside the current group; subStartPnt is the index
            // of the group's first '(' and is null between groups.
            int opPnt = 0;
            int? subStartPnt = null;
            int clPnt = 0;
            int mainCnt = 0;
            // Start of the text not yet copied to the builder; it moves to just past each group's
            // closing bracket.
            int lastSbStringPnt = 0;

            // Text without '(' is only trimmed.
            if (txt.IndexOf('(') >= 0)
            {
                foreach (char ch in txt)
                {
                    if (ch.Equals('('))
                    {
                        opPnt++;

                        if (!subStartPnt.HasValue)
                        {
                            subStartPnt = mainCnt;
                        }
                    }
                    else
                    {
                        if (ch.Equals(')') && opPnt > 0)
                        {
                            clPnt++;

                            if (opPnt == clPnt && subStartPnt.HasValue)
                            {
                                // Replace runs on the whole builder after the append, so double
                                // spaces in the text copied so far become single spaces.
                                sb.Append(txt.Substring(lastSbStringPnt, subStartPnt.Value - lastSbStringPnt)).Replace("  ", " ");
                                lastSbStringPnt = mainCnt + 1;

                                opPnt = 0;
                                clPnt = 0;
                                subStartPnt = null;
                            }
                        }
                    }

                    mainCnt++;
                }

                // Copies the tail after the last closed group, including any unclosed '(' group;
                // when the text ends exactly on a group's ')' there is nothing left to copy.
                if (opPnt > 0 || (opPnt == 0 && !subStartPnt.HasValue && lastSbStringPnt < mainCnt))
                {
                    sb.Append(txt.Substring(lastSbStringPnt).Replace("  ", " "));
                }
            }
            else
            {
                sb.Append(txt);
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// When the catalogue marker appears after the start of the group path, everything before
        /// it is replaced by a fixed prefix and the marker and the rest are kept. A marker at index
        /// 0, or no marker, leaves the group unchanged. A null group throws on IndexOf.
        /// </summary>
        public string prepareArticleGroup(string articleGroup)
        {
            int i = articleGroup.IndexOf("/KATALOG 2011-2012");
            if (i > 0)
            {
                return "0 WWW/IZAM 00" + articleGroup.Substring(i);
            }
            else
            {
                return articleGroup;
            }
        }

        /// <summary>
        /// Writes packageCount price-list files, each named after saveTo with a numeric suffix.
        /// Each file has a UTF-8 declaration and a PriceList root carrying the currency code
        /// attribute, a Prices element with that package's Price elements, and a PriceTypes
        /// catalogue from GetPriceTypeList. Errors are logged, saved to a file and printed, not
        /// rethrown.
        /// </summary>
        public void generateArticlePriceListXML(string saveTo, List<XElement> priceList, string priceInString, string retailString, int packageCount, int xmlMaxItemsCount, string countryCurrencyCode, decimal? course, string customWhereCondition, bool appendPurchasingPriceToArticlePrices, Dictionary<int, string> priceMappings = null, int? packageNumber = null)
        {
            string directoryName = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string fileExtension = Path.GetExtension(fileName);
            string fileNameWithOutExtension = Path.GetFileNameWithoutExtension(fileName);
            int packageIndex = 0;

            try
            {
                // ceny do rozdzielenia na nazwy typów cen
                List<DataRow> priceTypeRows = GetPriceTypeList(priceInString, appendPurchasingPriceToArticlePrices).AsEnumerable().ToList();

                packageIndex = 0;
                for (; packageIndex < packageCount; packageIndex++)
                {
                    GC.Collect();
                    XElement priceElementsToSave = null;

                    // The list is sliced only when there is a limit and more than one package:
                    // with 1200 items, a limit of 500 and 3 packages, the packages take items
                    // 0–499, 500–999 and 1000–1199. Otherwise each package holds the whole list.
                    if (xmlMaxItemsCount > 0 && packageCount > 1)
                    {
                        priceElementsToSave = new XElement("Prices", priceList.Skip(packageIndex * xmlMaxItemsCount).Take(xmlMaxItemsCount).ToList());
                    }
                    else
                    {
                        priceElementsToSave = new XElement("Prices", priceList);
                    }

                    XDocument xmlDoc = new XDocument(
                                                    new XDeclaration("1.0", "utf-8", null)
                                                );

                    XElement priceListElement = new XElement("PriceList",
                                                            new XAttribute("Currecy", countryCurrencyCode),
                                                            priceElementsToSave
                                                        );

                    xmlDoc.Add(priceListElement);

                    // With mappings, each price type also gets a Currency taken from the entry
                    // whose key equals PriceTypeId. When no entry matches, "PLN" is used, because
                    // FirstOrDefault on the dictionary yields a pair with a null Value.
                    // PriceTypeId is read as a short, so that column must hold Int16 values, and
                    // in both branches PurchasePrice is true only for type id 0.
                    if (priceMappings != null && priceMappings.Any())
                    {
                        priceListElement.Add(new XElement("PriceTypes",
                                                    priceTypeRows.Select(pt =>
                                                        new XElement("PriceType",
                                                                new XAttribute("Id", pt["PriceTypeId"]),
                                                                new XElement("PurchasePrice", pt.Field<short?>("PriceTypeId") == 0),
                                                                new XElement("Name", pt["PriceTypeName"].ToString().Trim()),
                                                                new XElement("IsNet", pt["IsNet"]),
                                                                new XElement("Currency", ((priceMappings.FirstOrDefault(x => x.Key == (short)pt["PriceTypeId"])).Value ?? "PLN"))
                                                            )
                                                    )
                                                ));
                    }
                    else
                    {
                        // Same catalogue without the Currency element.
                        priceListElement.Add(new XElement("PriceTypes",
                                                    priceTypeRows.Select(pt =>
                                                        new XElement("PriceType",
                                                                new XAttribute("Id", pt["PriceTypeId"]),
                                                                new XElement("PurchasePrice", pt.Field<short?>("PriceTypeId") == 0),
                                                                new XElement("Name", pt["PriceTypeName"].ToString().Trim()),
                                                                new XElement("IsNet", pt["IsNet"])
                                                            )
                                                    )
                                                ));
                    }

                    // A caller-supplied packageNumber replaces the loop index, so a single-package
                    // call can write, for example, "prices_4.xml"; otherwise files are numbered
                    // from 1.
                    string fileToSave = $@"{directoryName}\{fileNameWithOutExtension}_{packageNumber ?? packageIndex + 1}{fileExtension}";
                    xmlDoc.Save(fileToSave);
                }
            }
            catch (Exception exception)
            {
                // packageIndex still holds the package that failed, so the error file takes that
                // package's name unless packageNumber was given.
                logger.Error(exception, null);

                string fileToSave = $@"{directoryName}\{fileNameWithOutExtension}_{GetOneWhenZero(packageNumber ?? packageIndex + 1)}{fileExtension}";
                SaveExceptionToFile(exception, fileToSave);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + exception.Message + Environment.NewLine + exception.StackTrace);
            }
        }

        /// <summary>
        /// Loads prices package by package and writes one file per package through
        /// generateArticlePriceListXML. Price ids are grouped by article, so a package takes
        /// xmlMaxItemsCount whole articles with all their price ids. With 1200 articles, a limit of
        /// 500 and 3 packages, the packages hold articles 0–499, 500–999 and 1000–1199 and are
        /// written as _1 to _3.
        /// </summary>
        public void FetchAndGenerateArticlePriceListXML(List<ArticlePriceId> articlePriceIds, string saveTo, string priceInString, int packageCount, int xmlMaxItemsCount, string countryCurrencyCode, bool appendPurchasingPriceToArticlePrices, Dictionary<int, string> priceMappings = null)
        {
            // One connection object and one query object serve all packages.
            AdtOdbc2 adtOdbc2 = new AdtOdbc2(ServerName, UserID, Password, Database, TrustedConnection);
            ArticlePriceQuery articlePriceQuery = new ArticlePriceQuery(logger, adtOdbc2, priceMappings, Settings.saveSqlQuery);

            IEnumerable<IGrouping<int, ArticlePriceId>> priceIdsByArticle = articlePriceIds.GroupBy(priceId => priceId.ArticleId).Select(priceArticleGroup => priceArticleGroup);

            for (int packageIndex = 0; packageIndex < packageCount; packageIndex++)
            {
                // Skip and Take count article groups, not price ids, so a package can hold many
                // more price ids than xmlMaxItemsCount.
                IEnumerable<int> pIds = priceIdsByArticle.Skip(packageIndex * xmlMaxItemsCount).Take(xmlMaxItemsCount).SelectMany(g => g.Select(ap => ap.PriceId));

                // Query rows are regrouped by article code and id into one Price element per
                // article, with one Value per price type; the code is trimmed and the EAN is taken
                // from the group's first row.
                List<XElement> priceList =
                                        articlePriceQuery.GetArticlePriceByIds(pIds.ToList())
                                        .GroupBy(articlePrice => new
                                        {
                                            ArticleCode = articlePrice.ArticleCode,
                                            ArticleId = articlePrice.ArticleId,
                                        })
                                        .Select(articlePriceGroup =>
                                             new XElement("Price",
                                                             new XAttribute("ArticleCode", articlePriceGroup.Key.ArticleCode.Trim()),
                                                             new XAttribute("ArticleId", articlePriceGroup.Key.ArticleId.ToString()),
                                                             new XAttribute("Ean", articlePriceGroup.ToList().FirstOrDefault().EAN.Trim()),
                                                             articlePriceGroup.Select(g =>
                                                                     new XElement("Value",
                                                                             new XAttribute("Id", g.PriceTypeId.ToString().Trim()),
                                                                             g.CurrencyValue.ToString()
                                                                         )
                                                                 )
                                                         )
                                            ).ToList();

                // Passing packageCount 1 makes the callee write this list whole without slicing,
                // and packageIndex + 1 as packageNumber gives each call its own file suffix.
                generateArticlePriceListXML(saveTo, priceList, priceInString, null, 1, xmlMaxItemsCount, countryCurrencyCode, null, null, appendPurchasingPriceToArticlePrices, priceMappings, packageIndex + 1);
            }
        }

        private static string removeInvalidXmlChars(string content)
        {
            return new string(content.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
        }

        private static string removeInvalidXmlChars2(string txt)
        {
            string pattern = "";
            return Regex.Replace(txt, pattern, "", RegexOptions.Compiled);
        }

        /// <summary>
        /// Strips each character that Path.GetInvalidFileNameChars returns for the current
        /// platform; on Windows "a:b?c" becomes "abc". A null argument throws.
        /// </summary>
        private static string removeInvalidFileNameChars(string txt)
        {
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();

            string newName = txt;

            foreach (char c in invalid)
            {
                newName = newName.Replace(c.ToString(), "");
            }

            return newName;
        }
    }
}
