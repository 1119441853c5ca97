/*
 * Exports article data from the database into XML files and provides small lookup queries for
 * prints, attribute codes and groups. Both generators work the same way. They fetch a DataTable
 * and turn each row into an element. They then write either one file at the end or numbered parts
 * of at most xmlMaxItemsCount items, named from saveTo as name_N.ext. The article export first
 * loads attributes, substitutes, photos, groups and extra units in bulk, then filters them for
 * each article by code or ID. The lookup methods each open their own connection and return null,
 * not an empty collection, when the query finds no rows.
 */
using MivoZa;
using Logger;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Loguje produkty które mają błędnie ustawiony typ ceny
        /// </summary>
        private void LogArticleCodesWithWrongPriceType()
        {
            // The source table is fetched once here; Any and Join below both enumerate that same
            // in-memory table.
            EnumerableRowCollection<string> kodyTowarow = (from table in GetArticleCodesWithWrongPriceType().AsEnumerable()
                                                           select table.Field<string>("Twr_Kod"));
            // Nothing is logged when no article has a wrong price type.
            if (kodyTowarow.Any())
            {
                // All offending codes go into one comma-joined message, so codes A1 and B2 give
                // "A1,B2"; the attached exception is newly created and never thrown.
                logger.Error("WebServiceOptima istnieją towary z błędnym typem ceny." +
                    "Kody towarów " + string.Join(",", kodyTowarow.Select(x => x).ToArray()), new Exception("WebServiceOptima istnieją towary z błędnym typem ceny w Optimie."));
            }
        }
        /// <summary>
        /// Counts whole days from a fixed reference date and rejects dates before it.
        /// </summary>
        public int DaysFromMilenium(DateTime date)
        {
            DateTime Milenium = new DateTime(2000, 1, 1);
            // Earlier dates would give a negative count, so they raise an exception instead.
            if (date < Milenium) throw new Exception("DaysFromMilenium nie można podać daty z przed rokiem 2000");
            // TimeSpan.Days truncates, so 36 hours after the reference gives 1, and the reference
            // itself gives 0.
            return (date - Milenium).Days;
        }


        /// <summary>
        /// funkcja da informacje o ilości składników w XML (ważne jeżeli chcemy robić paginacje)
        /// </summary>
        /// <param name="xmlMaxItemsCount">>=1 - ustawienie ogranicza ilość składników na plik   0-generuje jeden plik</param>
        /// <param name="lastDayCount"> ostatnie 24h*quanatity </param>
        public int generateArticleQuantityListXMLCount(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0,
            string ArticleQuantityIsZeroWithoutAttributeCode = null, List<string> warehouseCodeList = null, bool lastTwoDays = false, bool forEachWarehouseSeparately = false
            , bool includeRecipeStock = false, int lastDayCount = 1)
        {
            // Uses the same filters as generateArticleQuantityListXML, but the eighth argument is
            // true here, and the result is read as a single count in the first cell.
            DataTable dt = GetArticleQuantity(articleGroup, subArticleGroup, ArticleQuantityIsZeroWithoutAttributeCode, warehouseCodeList, lastTwoDays,
                forEachWarehouseSeparately, includeRecipeStock, true, lastDayCount);
            // A null or empty result counts as zero articles.
            if (dt != null && dt.Rows.Count > 0)
            {
                int count;
                // The first cell is converted through ToString, so a value of 125 parses as 125,
                // while text such as "12.5" fails.
                if (int.TryParse(dt.Rows[0][0].ToString(), out count))
                {
                    return count;
                }
                else
                {
                    // A non-integer value is raised as an error instead of being returned as zero.
                    throw new Exception("Błąd w funkcji GetArticleQuantityCount - nie zwrocila int");
                }
            }
            return 0;
        }



        /// <summary>
        /// Writes code, quantity and unit for each stock row, optionally with a warehouse code,
        /// into one file or into numbered parts.
        /// </summary>
        public void generateArticleQuantityListXML(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0,
            string ArticleQuantityIsZeroWithoutAttributeCode = null, List<string> warehouseCodeList = null, bool lastTwoDays = false, bool forEachWarehouseSeparately = false
            , bool includeRecipeStock = false, int lastDayCount = 1)
        {
            // The output path is split so that part names can be built as dir\name_N.ext; for
            // example, saveTo C:\out\stany.xml gives C:\out\stany_1.xml.
            string dir = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string ext = Path.GetExtension(fileName);
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
            // Number of the last written part; the error handler also uses it to name its file.
            int xmlNo = 0;

            try
            {
                Console.WriteLine(DateTime.Now.ToString() + " Pobieranie stanów magazynowych dla artykułów...");
                // Columns are read by position below: 0 is the code, 1 the quantity (read as
                // decimal), 2 the unit and, for per-warehouse output, 5 the warehouse.
                DataTable productsQty = GetArticleQuantity(articleGroup, subArticleGroup, ArticleQuantityIsZeroWithoutAttributeCode, warehouseCodeList, lastTwoDays,
                    forEachWarehouseSeparately, includeRecipeStock, false, lastDayCount);
                Dictionary<int, decimal> productQuantityFromRecipt = null;
                // Recipe quantities keyed by article ID are loaded only in this customer mode;
                // otherwise the dictionary stays null and the recipe check is skipped.
                if (CustomerMode == CustomerModes.BELMETIA)
                {
                    productQuantityFromRecipt = GetArticleQuantityFromRecipt();

                }
                if (productsQty != null && productsQty.Rows.Count > 0)
                {
                    // Items in the current part; reset each time a part is saved.
                    int itemsInXML = 0;                    
                    XElement articlesNode = new XElement("Articles");
                    for (int lastRowIndex = 0; lastRowIndex < productsQty.Rows.Count; lastRowIndex++)
                    {

                        DataRow productQty = productsQty.Rows[lastRowIndex];
                            XElement articleNode = new XElement("Article");
                            decimal count = productQty.Field<decimal>(1);


                            // The recipe dictionary is only filled in the BELMETIA mode. In that
                            // mode an article with zero stock but a positive recipe quantity is
                            // reported with a quantity of 1, not the recipe amount.
                            if (productQuantityFromRecipt != null)
                            {
                                if (count == 0)
                                {
                                    // Lookup is by article ID, so in this mode the table must hold
                                    // a Twr_TwrId int column.
                                    int twr_TWRId = productQty.Field<int>("Twr_TwrId");
                                    if (productQuantityFromRecipt.ContainsKey(twr_TWRId))
                                    {
                                        var countFromRecipt = productQuantityFromRecipt[twr_TWRId];
                                        if (countFromRecipt > 0) count = 1;
                                    }
                                }
                            }







                            // Per-warehouse output adds a mag element from column 5; otherwise
                            // only code, quantity and unit are written.
                            if (forEachWarehouseSeparately)
                            {
                                articleNode.Add(new XElement("code", productQty[0].ToString()),
                                            new XElement("quantity", count),
                                            new XElement("unit", productQty[2].ToString()),
                                            new XElement("mag", productQty[5].ToString()));
                            }
                            else
                            {
                                articleNode.Add(new XElement("code", productQty[0].ToString()),
                                     new XElement("quantity", count),
                                     new XElement("unit", productQty[2].ToString()));
                            }
                            articlesNode.Add(articleNode);
                            itemsInXML++;
                            // A part is written when it reaches the limit or at the last row. With
                            // 5 rows and a limit of 2, parts _1 and _2 hold two articles each and
                            // _3 holds one.
                            if (xmlMaxItemsCount > 0 && (itemsInXML >= xmlMaxItemsCount || ((lastRowIndex + 1) == productsQty.Rows.Count)))
                            {
                                xmlNo++;
                                string name = dir + @"\" + fileNameWithoutExtension + "_" + xmlNo.ToString() + ext;
                                articlesNode.Save(name);

                                // A fresh root starts the next part, so the saved element is not
                                // reused.
                                articlesNode = new XElement("Articles");
                                itemsInXML = 0;
                            }
                    }

                    // Without a limit, all rows stay under one root and are written once as part
                    // _1.
                    if (!(xmlMaxItemsCount > 0))
                    {
                        xmlNo++;
                        string name = dir + @"\" + fileNameWithoutExtension + "_" + xmlNo.ToString() + ext;
                        articlesNode.Save(name);
                    }



                    Console.WriteLine(DateTime.Now.ToString() + " Zakończono generownaie stanów magazynowych dla artykułów...");
                }
                else
                {
                    // An empty result goes through the catch block below, which writes an error
                    // file instead of an empty list.
                    throw new Exception("Brak artykułów na bazie");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // The error file takes the number of the last written part, so it replaces that
                // part; if no part was written yet, it is named _1.
                string name = dir + @"\" + fileNameWithoutExtension + "_" + GetOneWhenZero(xmlNo).ToString() + ext;
                SaveExceptionToFile(ex, name);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + ex.Message);
            }
        }
        /// <summary>
        /// Wraps the full exception text, including the stack trace, in the result XML and writes
        /// it to the given path, replacing any existing file.
        /// </summary>
        private void SaveExceptionToFile(Exception ex, string saveAS)
        {
            XDocument document = getReturnXML_XDocument(false, ex.ToString(), -3);
            document.Save(saveAS);
        }
        private int GetOneWhenZero(int value)
        {
            // Maps a zero part count to 1, so error files are never numbered _0.
            if (value == 0) return 1;
            return value;
        }
        private static string removeInvalidXmlChars(string content)
        {
            return new string(content.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
        }



        /// <summary>
        /// Builds an offer/items XML with one item per article, combining the article row with its
        /// groups, units, photos, attributes and substitutes.
        /// </summary>
        public void generateArticleListXML(string saveTo, Dictionary<string, string> articleGroupReplaceDic, int? lastModHour = null, string articleGroup = null,
            bool subArticleGroup = true, int xmlMaxItemsCount = 0, string articlesOnlyWithAttributeCode = null, StringCollection articleHiddenAttributes = null,
            DateTime? lastSyncDate = null)
        {
            // Code of the article being processed; the error handler prints it to locate the
            // failing row.
            string lastArticleKod = string.Empty;
            string dir = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string ext = Path.GetExtension(fileName);
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
            int xmlNo = 0;
            try
            {
                // Start time for the duration written to the final log message.
                DateTime dateStart = DateTime.Now; //time test

                Console.WriteLine(DateTime.Now.ToString() + " Pobieranie artykułów...");
                DataTable artikuly = getArticleDT(lastModHour, articleGroup, subArticleGroup, articlesOnlyWithAttributeCode, lastSyncDate);
                if (artikuly != null && artikuly.Rows.Count > 0)
                {
                    //get all articleIDs
                    List<int> articlesIDs = new List<int>();
                    // The collected IDs restrict the additional-units query to the exported
                    // articles.
                    foreach (DataRow drow in artikuly.Rows)
                    {
                        articlesIDs.Add(drow.Field<int>("Twr_TwrId"));
                    }

                    Console.WriteLine(DateTime.Now.ToString() + " Pobieranie atrybutów...");
                    // Attributes, substitutes and photos are fetched for all articles at once and
                    // matched per article by kod_towaru inside the loop.
                    DataTable attributes = getArticleAttributesDT(false, lastModHour, null, true, lastSyncDate);

                    Console.WriteLine(DateTime.Now.ToString() + " Pobieranie zamienników...");
                    DataTable substitutionItems = getArticleZamiennikiDT(lastModHour, null, true, lastSyncDate);

                    Console.WriteLine(DateTime.Now.ToString() + " Pobieranie zdjęć...");
                    DataTable photos = getArticlePhotosNameDT(lastModHour, null, true, lastSyncDate);

                    Console.WriteLine(DateTime.Now.ToString() + " Pobieranie grup...");
                    DataTable groups = getArticleGroupsNameDT();


                    Console.WriteLine(DateTime.Now.ToString() + " Pobieranie jednostek pomocniczych...");
                    DataTable additionalUnitsTable = getArticlesAdditionalUnits(articlesIDs);

                    Console.WriteLine(DateTime.Now.ToString() + " Generowanie XML...");
                    // The saved cursor position lets the progress counter, such as "17/250",
                    // overwrite itself in place.
                    int x = Console.CursorLeft;
                    int y = Console.CursorTop;
                    StringBuilder sb = new StringBuilder();
                    int itemsInXML = 0;

                    // Root structure offer/items; it is recreated after each saved part.
                    XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", null));
                    XElement offer = new XElement("offer");
                    document.Add(offer);

                    XElement elemItems = new XElement("items");
                    offer.Add(elemItems);


                    for (int lastRowIndex = 0; lastRowIndex < artikuly.Rows.Count; lastRowIndex++)
                    {
                        // Reset before the code is read, so a failure while reading it reports an
                        // empty code and not the previous article's.
                        lastArticleKod = string.Empty;
                        XElement articleNode = new XElement("item");
                        elemItems.Add(articleNode);
                        sb.Length = 0;
                        Console.SetCursorPosition(x, y);
                        Console.Write(sb.AppendFormat("{0}/{1}   ", (lastRowIndex + 1), artikuly.Rows.Count));
                        DataRow artikul = artikuly.Rows[lastRowIndex];
                        string twr_kod = getString(artikul, "article_kod");
                        // Stored before quote doubling, so the error message shows the code as it
                        // is in the database.
                        lastArticleKod = twr_kod;
                        articleNode.Add(new XElement("akronim", removeInvalidXmlChars(twr_kod)));
                        // DataTable.Select filters use single-quoted literals, so an apostrophe is
                        // doubled; code O'K becomes O''K and the filters below still match.
                        if (twr_kod.Contains("'"))
                            twr_kod = twr_kod.Replace("'", "''");



                        // These filters run over the bulk tables loaded above and return the rows
                        // for this article only.
                        DataRow[] selPhotos = photos.Select("kod_towaru='" + twr_kod + "'");
                        DataRow[] selAttributes = attributes.Select("kod_towaru='" + twr_kod + "'");
                        DataRow[] selSubstitutionItems = substitutionItems.Select("kod_towaru='" + twr_kod + "'");

                        articleNode.Add(new XElement("symbol", removeInvalidXmlChars(getString(artikul, "nazwa_obca"))));
                        articleNode.Add(new XElement("ean", removeInvalidXmlChars(getString(artikul, "ean"))));
                        articleNode.Add(new XElement("name", removeInvalidXmlChars(getString(artikul, "article_nazwa"))));
                        articleNode.Add(new XElement("desc", removeInvalidXmlChars(getString(artikul, "opis"))));
                        //grupy
                        string group = getString(artikul, "grupa");
                        // Replacements run in dictionary order on the running result. With pairs
                        // "A"→"B" then "B"→"C", the group "A" ends up as "C".
                        if (articleGroupReplaceDic != null)
                        {
                            foreach (var item1 in articleGroupReplaceDic)
                            {
                                group = group.Replace(item1.Key, item1.Value);
                            }
                        }

                        articleNode.Add(new XElement("group", group));

                        string twr_TWRId = getString(artikul, "Twr_TwrId");
                        if (!string.IsNullOrWhiteSpace(twr_TWRId))
                        {
                            // Rows are matched by article ID. Each becomes a group element under
                            // groups, with an Id attribute only when GIDNumer is not empty.
                            var groupsSel = groups.Select("id_towaru='" + twr_TWRId + "'");
                            if (groupsSel != null)
                            {
                                XElement groupArt = new XElement("groups");
                                articleNode.Add(groupArt);
                                foreach (DataRow grou in groupsSel.AsEnumerable())
                                {
                                    string grouName = removeInvalidXmlChars(getString(grou, "Sciezka"));
                                    if (string.IsNullOrWhiteSpace(getString(grou, "GIDNumer")))
                                        groupArt.Add(new XElement("group", getString(grou, "Sciezka")));
                                    else
                                        groupArt.Add(new XElement("group", new object[] { getString(grou, "Sciezka"), new XAttribute("Id", getString(grou, "GIDNumer")) }));
                                }
                            }
                        }

                        if (CustomerMode == CustomerModes.BELMETIA)
                        {
                            //Rodzaj produktu wliczony w grupę
                            var rProdukty = selAttributes.Where(a => a.Field<string>(1) == "RODZAJ PRODUKTU").Select(a => a.Field<string>(2)).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(rProdukty))
                            {
                                // A value of PIERŚCIONKI gives " / BIŻUTERIA/ PIERŚCIONKI". It is
                                // added as a second group element unless it equals the main group,
                                // ignoring case and surrounding spaces.
                                rProdukty = string.Format(" / BIŻUTERIA/ {0}", rProdukty);
                                if (rProdukty.ToUpper().Trim() != group.ToUpper().Trim())
                                    articleNode.Add(new XElement("group", rProdukty));
                            }
                        }

                        articleNode.Add(new XElement("producer", removeInvalidXmlChars(getString(artikul, "producent"))));

                        articleNode.Add(new XElement("price", removeInvalidXmlChars(getString(artikul, "cena_domyslna"))));
                        articleNode.Add(new XElement("priceUnit", removeInvalidXmlChars(getString(artikul, "cena_domyslna_waluta"))));
                        articleNode.Add(new XElement("priceType", removeInvalidXmlChars(getString(artikul, "cena_domyslna_typ"))));

                        // Decimal commas become dots, so "23,00" is written as "23.00".
                        articleNode.Add(new XElement("vat", removeInvalidXmlChars(getString(artikul, "vat")).Replace(",", ".")));



                        articleNode.Add(new XElement("weight", removeInvalidXmlChars(getString(artikul, "waga"))));
                        articleNode.Add(new XElement("weightUnit", removeInvalidXmlChars(getString(artikul, "waga_jm"))));
                        articleNode.Add(new XElement("deleted", removeInvalidXmlChars(getString(artikul, "archiwalny"))));


                        articleNode.Add(new XElement("mainUnit", removeInvalidXmlChars(getString(artikul, "jedn_glowna"))));
                        articleNode.Add(new XElement("mainUnitDecimalPlaces", removeInvalidXmlChars(getString(artikul, "jedn_glowna_ilosc_miejsc_po_przc"))));

                        // Numeric filter on the article ID, so the value is not quoted.
                        var findAdditionalUnits = additionalUnitsTable.Select("articleId = "+twr_TWRId.ToString());
                        // additionalUnits is written only when the article has at least one extra
                        // unit. By contrast, photos, attributes and relatedItems are always
                        // present, even when empty.
                        if (findAdditionalUnits != null && findAdditionalUnits.Length > 0)
                        {
                            XElement elemUnits = new XElement("additionalUnits");
                                                        
                            // Units become separate element names unit1, unit2 and so on, in the
                            // order returned.
                            int unitNo = 0;
                            foreach (DataRow itemUnit in findAdditionalUnits)
                            {
                                unitNo++;
                                XElement elemUnit = new XElement("unit" + unitNo.ToString());
                                elemUnit.Add(new XElement("code", removeInvalidXmlChars(getString(itemUnit, "unitCode"))));
                                // The nominator gets the same comma-to-dot conversion as vat.
                                elemUnit.Add(new XElement("nominator", removeInvalidXmlChars(getString(itemUnit, "nominator")).Replace(",", ".")));
                                elemUnit.Add(new XElement("denominator", removeInvalidXmlChars(getString(itemUnit, "denominator"))));
                                elemUnit.Add(new XElement("decimalPlaces", removeInvalidXmlChars(getString(itemUnit, "decimalPlaces"))));
                                elemUnit.Add(new XElement("isDefault", removeInvalidXmlChars(getString(itemUnit, "isDefault"))));
                                elemUnits.Add(elemUnit);
                            }
                            articleNode.Add(elemUnits);
                        }
                        

                        XElement elemPhotos = new XElement("photos");
                        articleNode.Add(elemPhotos);
                        int photoNo = 0;
                        foreach (DataRow photo in selPhotos)
                        {
                            photoNo++;
                            // Photo elements are named photo1, photo2 and so on; the file name
                            // goes into a CDATA section, so characters such as & need no escaping.
                            elemPhotos.Add(new XElement(string.Format("photo{0}", photoNo), new object[] { new XAttribute("fileId", removeInvalidXmlChars(getString(photo,"file_id"))), new XCData(removeInvalidXmlChars(getString(photo,"file_name")))}));
                        }


                        // Holds the value of the waga attribute. That attribute is not written out
                        // but picks the priority below; with several waga rows, the last one wins.
                        string priority = string.Empty;
                        XElement elemAtributes = new XElement("attributes");
                        articleNode.Add(elemAtributes);
                        foreach (DataRow attribute in selAttributes)
                        {
                            if (articleHiddenAttributes != null)
                            {
                                // Hidden codes are compared exactly against the code in column 1.
                                if (articleHiddenAttributes.Contains(attribute[1].ToString()))
                                {
                                    continue;
                                }
                            }
                            if (attribute[1].ToString() == "waga")
                            {
                                priority = attribute[2].ToString();
                            }
                            else
                            {
                                string fileId = removeInvalidXmlChars(getString(attribute, "file_id"));
                                // The element name is the code made XML-safe, and the original
                                // code is kept in the code attribute; a non-empty file_id adds a
                                // fileId attribute taken from column 3.
                                if (string.IsNullOrWhiteSpace(fileId))
                                    elemAtributes.Add(new XElement(convertToXmlNoodName(attribute[1].ToString()), new object[] { new XAttribute("code", attribute[1].ToString()), removeInvalidXmlChars(attribute[2].ToString()) }));
                                else
                                    elemAtributes.Add(new XElement(convertToXmlNoodName(attribute[1].ToString()), new object[] { new XAttribute("fileId", attribute[3].ToString()), new XAttribute("code", attribute[1].ToString()), removeInvalidXmlChars(attribute[2].ToString()) }));
                            }
                        }

                        // Reads the article column whose name equals the waga value; when the
                        // table has no such column, getString gives an empty priority.
                        articleNode.Add(new XElement("priority", getString(artikul, priority)));

                        XElement elemSubstitutionItem = new XElement("relatedItems");
                        articleNode.Add(elemSubstitutionItem);
                        foreach (DataRow substitution in selSubstitutionItems)
                        {
                            // Each substitute row contributes its column 1 value as one
                            // relatedItem.
                            elemSubstitutionItem.Add(new XElement("relatedItem", substitution[1].ToString()));
                        }

                        itemsInXML++;
                        // Same paging as the quantity export: with a limit of 3 and 7 articles,
                        // parts _1 and _2 hold three items each and _3 holds one.
                        if (xmlMaxItemsCount > 0 && (itemsInXML >= xmlMaxItemsCount || ((lastRowIndex + 1) == artikuly.Rows.Count)))
                        {
                            xmlNo++;
                            // UTF8Encoding(false) writes no byte order mark, while the declaration
                            // still states utf-8.
                            StreamWriter sw = new StreamWriter(dir + @"\" + fileNameWithoutExtension + "_" + xmlNo.ToString() + ext, false, new UTF8Encoding(false));
                            document.Save(sw);

                            sw.Close();
                            // A new document is started, so the following items go into the next
                            // part.
                            document = new XDocument(new XDeclaration("1.0", "utf-8", null));
                             offer = new XElement("offer");
                            document.Add(offer);

                            elemItems = new XElement("items");
                            offer.Add(elemItems);
                            itemsInXML = 0;
                        }
                    }

                    // Without a limit, the whole offer is written once as part _1 and its path is
                    // printed.
                    if (!(xmlMaxItemsCount > 0))
                    {
                        xmlNo++;
                        string name = dir + @"\" + fileNameWithoutExtension + "_" + xmlNo.ToString() + ext;
                        StreamWriter sw = new StreamWriter(name, false, new UTF8Encoding(false));

                        document.Save(sw);

                        sw.Close();
                        Console.WriteLine(name);
                    }

                    Console.WriteLine();
                }
                else
                    Console.Out.WriteLine("brak artykułów");

                // Duration in minutes with up to two decimals; 90 seconds gives 1.5, with the
                // decimal separator of the current culture.
                logger.Info("Zapisano poprawnie " + artikuly.Rows.Count.ToString() + " towarow (czas pracy:" + (DateTime.Now - dateStart).TotalMinutes.ToString("0.##") + "min)");
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // As in the quantity export, the error XML takes the last part's number (or _1)
                // and replaces that part.
                string name = dir + @"\" + fileNameWithoutExtension + "_" + GetOneWhenZero(xmlNo).ToString() + ext;
                SaveExceptionToFile(ex, name);
                Console.WriteLine(Environment.NewLine + "Błąd: " + ex.Message);
                Console.WriteLine(Environment.NewLine + "Błąd ST: " + ex.StackTrace);
                if (ex.InnerException != null)
                {
                    Console.WriteLine(Environment.NewLine + "Błąd IE: " + ex.InnerException.Message);
                }
                // Empty when the failure happened before or while the first code was read.
                Console.WriteLine("Ostatni kod towaru: " + lastArticleKod);

            }
        }



        /// <summary>
        /// Builds an element name from an attribute code. Colons, and every character that is not a
        /// valid one-character XML name, become underscores. Each character is tested as if it
        /// started a name, so digits, spaces, hyphens and dots are replaced too: "kolor-2 a"
        /// becomes "kolor___a".
        /// </summary>
        public static string convertToXmlNoodName(string text)
        {
            // VerifyName accepts a colon, but XElement would read it as a namespace prefix, so
            // colons are replaced before the per-character check.
            string result = text.Replace(':', '_');
            foreach (char item in text)
            {
                try
                {
                    XmlConvert.VerifyName(item.ToString());
                }
                catch(Exception)
                {
                    // Replaces every occurrence of the failing character at once.
                    result = result.Replace(item, '_');
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the column's text, or an empty string when the table has no such column; a
        /// DBNull value also becomes an empty string.
        /// </summary>
        public static string getString(DataRow dataRow, string colName)
        {
            if (dataRow.Table.Columns.Contains(colName))
                return dataRow[colName].ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// zwraca warunek dla zapytania sql      ->  or DAB_NazwaPliku like DAB_NazwaPliku like   '%.BMP'  OR...
        /// w jakiś sposób odczytujac typ załącznika
        /// </summary>
        private StringBuilder getWherePart_DAB_NazwaPliku_FOTO(bool notLike)
        {
            string like = string.Empty, andOrOr;

            // The negated form must exclude every image extension, so its tests are joined with
            // and; the plain form matches any of them, so its tests are joined with or.
            if (notLike)
            {
                like = "not ";
                andOrOr = "and";
            }
            else
            {
                andOrOr = "or";
            }
            // With notLike set, the result reads "(DAB_NazwaPliku not like '%.BMP' and
            // DAB_NazwaPliku not like '%.DIB' … )". The outer parentheses keep an or-chain from
            // binding with neighbouring conditions in a larger WHERE clause.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("(DAB_NazwaPliku {0} like '%.BMP' ", like);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.DIB' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.JPG' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.JPEG' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.CDR' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.GIF' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.PNG' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.TIF' ", like, andOrOr);
            query.AppendFormat("{1} DAB_NazwaPliku {0} like '%.TIFF') ", like, andOrOr);
            return query;
        }

        public Dictionary<int, string> getFSPrints()
        {
            // Passes the FS member of PrintProcesID as the process ID.
            return getPrints((int)PrintProcesID.FS);
        }

        public Dictionary<int, string> getWZPrints()
        {
            // Passes the WZ member of PrintProcesID as the process ID.
            return getPrints((int)PrintProcesID.WZ);
        }

        /// <summary>
        /// Lists prints attached to the print sets of a process, keyed by print ID with text "set
        /// name - print name"; returns null when nothing matches.
        /// </summary>
        public Dictionary<int, string> getPrints(int printProcessId)
        {
            Dictionary<int, string> dic = null;
            StringBuilder query = new StringBuilder();
            // The ID is an int formatted into the text, so only digits reach the query.
            query.AppendFormat(@"SELECT DISTINCT
                                    Wdr_ID
                                    ,WdZ_Nazwa + ' - ' + Wdr_Nazwa 
                               FROM 
                                    CDN.WdrPodlaczeniaZestawow 
                                    INNER JOIN CDN.WdrPodlaczeniaWydrukow ON WdPW_WdZID = WdPZ_WdZID
                                    INNER JOIN CDN.Wydruki ON WdPW_WdrID = Wdr_ID
                                    INNER JOIN CDN.WdrZestawy ON WdPW_WdZID = WdZ_ID
                                WHERE
                                    WdPZ_ProcID = {0}", printProcessId.ToString());
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                // This lookup connects with DatabaseConfiguration, while the lookups below use
                // Database.
                adt.connect(ServerName, UserID, Password, DatabaseConfiguration, TrustedConnection, "{SQL Server}");
                DataTable dt = adt.getDataTable(query.ToString());
                if (dt.Rows.Count > 0)
                {
                    // ToDictionary throws if one Wdr_ID comes back with two different names,
                    // because DISTINCT removes only identical pairs.
                    dic = dt.AsEnumerable().ToDictionary(row => row.Field<int>(0), row => row.Field<string>(1));
                }
            }
            return dic;
        }


        /// <summary>
        /// Codes of the attribute definitions with DeA_Typ 4; null when there are none.
        /// </summary>
        public List<string> getDocumentAttributesCodes()
        {
            StringBuilder query = new StringBuilder();
            query.AppendFormat(@"SELECT DeA_Kod fROM CDN.DefAtrybuty WHERE DeA_Typ = 4");
            // Each call opens its own connection and disposes it when the using block ends.
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable dt = adt.getDataTable(query.ToString());
                if (dt.Rows.Count > 0)
                {
                    return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Names of the groups with Gru_Typ 31; null when there are none.
        /// </summary>
        public List<string> getCustomerGroupsNames()
        {
            StringBuilder query = new StringBuilder();
            query.AppendFormat(@"SELECT Gru_Nazwa FROM CDN.Grupy WHERE Gru_Typ = 31");
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable dt = adt.getDataTable(query.ToString());
                if (dt.Rows.Count > 0)
                {
                    return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// All paths from the group view, the same Sciezka values that appear in the article
        /// export's groups element; null when the view is empty.
        /// </summary>
        public List<string> getGroups()
        {
            StringBuilder query = new StringBuilder();
            query.AppendFormat(@"select Sciezka from CDN.TwrGrupyView");
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable dt = adt.getDataTable(query.ToString());
                if (dt.Rows.Count > 0)
                {
                    return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Codes of the attribute definitions with DeA_Typ 1; null when there are none.
        /// </summary>
        public List<string> getArticlesAttributesCodes()
        {
            StringBuilder query = new StringBuilder();
            query.AppendFormat(@"SELECT DeA_Kod fROM CDN.DefAtrybuty WHERE DeA_Typ = 1");
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable dt = adt.getDataTable(query.ToString());
                if (dt.Rows.Count > 0)
                {
                    return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
    }
}
