/*
 * Exports articles from a data source into one or more XML files built from an on-disk template.
 * The article ids are selected once, then processed in batches; each batch re-queries the articles
 * and their attributes, substitutes, photos, files, translations, groups and extra units, all
 * filtered by the same comma-joined id list. Each article fills a copy of the template's first
 * item node, and the filled document is saved as numbered files next to the requested path.
 * Failures are logged and written to a numbered error file instead of being thrown. A small helper
 * formats a tax id with an optional prefix.
 */
using MivoZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;
using Logger;
using EvraNix;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Builds the export in batches of article ids and fills one template item per article.
        /// When xmlMaxItemsCount is positive, the items are split into files of at most that many
        /// items; otherwise each batch goes to a single file. Output files are named saveTo's name
        /// plus "_N" before the extension, with N counting up across all batches. Every exception
        /// is caught at the end, so callers get no error signal from the return.
        /// </summary>
        public void generateArticleListXML(string saveTo, string lastModL = null, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string articlePromGroup = null, string attributeName_WartoscPunktowaProduktu = null, bool localization = false, string attributeName_TRUE = null, bool ArticleName_removeParenthesis = false, string attributeName_RelatedItems = null, int priceLp = 3, string customWhereCondition = null)
        {
            // Holds the code of the article currently being written, so the catch block can log
            // which article failed.
            string item = null;
            // The directory, bare name and extension of saveTo are split apart here so numbered
            // names can be rebuilt later, e.g. "C:\out\art.xml" gives "C:\out", "art" and ".xml".
            var saveToDir = Path.GetDirectoryName(saveTo);
            var fileName = Path.GetFileName(saveTo);
            var fileExt = Path.GetExtension(fileName);
            var fileNameWithoutExt = Path.GetFileNameWithoutExtension(fileName);
            // Counts the files already saved; the catch block reuses it to name the error file.
            int fileNameNumeration = 0;

            try
            {
                var startDateTime = DateTime.Now;
                var currDateTime = DateTime.Now;
                Console.WriteLine(currDateTime +
                    " Pobieranie artykułów...");

                Console.WriteLine("lastModL " + lastModL);
                // The first query passes no id filter and is used only to collect the ids and
                // codes to export; the real per-batch data is fetched again inside the loop.
                var dt_article = getArticleDT(
                        articleIdSelectedTxt: null,
                        lastModL: lastModL,
                        articleGroup: articleGroup,
                        subArticleGroup: subArticleGroup,
                        articlePromGroup: articlePromGroup,
                        attributeName_TRUE: attributeName_TRUE,
                        customWhereCondition: customWhereCondition,
                        priceLp: priceLp
                    );

                // A null or empty result skips all output and only prints a message; the final log
                // line then reports the count of this table (or nothing when it is null).
                if (dt_article != null && dt_article.Rows.Count > 0)
                {
                    List<string> articleCodeFullList = new List<string>();
                    List<int> articleIdFullList = null;


                    // With a modification filter, the id list holds only changed articles, but the
                    // code list is fetched without lastModL. That way, link attributes checked
                    // against it can still point at unchanged articles that match the other
                    // filters.
                    if (!string.IsNullOrWhiteSpace(lastModL))
                    {
                        articleCodeFullList = getArticleDTCodeList(null, articleGroup, subArticleGroup, articlePromGroup,
                            attributeName_TRUE: attributeName_TRUE, priceLp: priceLp);
                        articleIdFullList = dt_article.AsEnumerable().Select(a => a.Field<int>("articleId")).ToList();
                    }
                    else
                    {
                        articleIdFullList = dt_article.AsEnumerable().Select(a => a.Field<int>("articleId")).ToList();
                        articleCodeFullList = dt_article.AsEnumerable().Select(a => a.Field<string>("article_kod")).ToList();
                    }

                    // Batch size defaults to everything. When files are split, it becomes a
                    // multiple of xmlMaxItemsCount capped near 10000, so every batch except the
                    // last splits into full files. For example, 500 gives 50000, which is reduced
                    // to (10000/500)*500 = 10000; 50 gives 5000, which is kept; 3000 gives 9000;
                    // and 20000 stays 20000 because Math.Max forces a factor of at least 1.
                    var articleIdFullListStart = 0;
                    var articleIdFullListMaxDisplay = int.MaxValue;
                    if (xmlMaxItemsCount > 0)
                    {
                        articleIdFullListMaxDisplay = xmlMaxItemsCount > 10000 ? xmlMaxItemsCount : xmlMaxItemsCount * 100;
                        if (articleIdFullListMaxDisplay > 10000)
                            articleIdFullListMaxDisplay = Math.Max(10000 / xmlMaxItemsCount, 1) * xmlMaxItemsCount;
                    }
                    // Takes the first batch; the loop below advances the start by the same batch
                    // size until Skip returns nothing.
                    var articleIdFullListTmp = articleIdFullList.Skip(articleIdFullListStart).Take(articleIdFullListMaxDisplay).ToList();
                    int iterationNr = 0;

                    while (articleIdFullListTmp.Any())
                    {
                        Console.WriteLine("articleIdFullListTmp.COUNt " + articleIdFullListTmp.Count);
                        Console.WriteLine("articleIdFullList.COUNt " + articleIdFullList.Count);
                        Console.WriteLine("from " + articleIdFullListStart);
                        Console.WriteLine("to " + articleIdFullListMaxDisplay);
                        // Forces a full collection between batches, so the previous batch's
                        // DataTables and XML document are reclaimed before the next large fetch.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        Console.WriteLine("                         GC COLLECT");
                        // The comma-joined ids are the one filter shared by every query in this
                        // batch, so all the lookup tables below cover the same articles.
                        var articleIdSelectedTxt = string.Join(",", articleIdFullListTmp.ToArray());
                        iterationNr++;
                        Console.WriteLine("                         Iteracja: " + iterationNr);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime + " Pobieranie towarów");

                        // Replaces dt_article with only this batch's rows; the row loop below
                        // walks this table, not the initial one.
                        dt_article = getArticleDT(
                            articleIdSelectedTxt: articleIdSelectedTxt,
                            lastModL: lastModL,
                            articleGroup: articleGroup,
                            subArticleGroup: subArticleGroup,
                            articlePromGroup: articlePromGroup,
                            attributeName_TRUE: attributeName_TRUE,
                            customWhereCondition: customWhereCondition,
                            priceLp: priceLp
                            );

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie atrybutów... (tłumaczenia: " + localization + ")");
                        // The attribute, substitute, photo and file tables are filtered per
                        // article later by the kod_towaru column; the units and translation tables
                        // are filtered by articleId.
                        var dt_articleAttributes = getArticleAttributesDT(articleIdSelectedTxt, lastModL, localization: localization);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie zamienników...");
                        var dt_articleZamienniki = getArticleZamiennikiDT(articleIdSelectedTxt, lastModL);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie zdjęć...");
                        var dt_articlePhotosNames = getArticlePhotosNameDT(articleIdSelectedTxt);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie pozostałych plików (np. PDF, DOC...)");
                        var dt_articleFileNames = getArticleFileNamesDTWithoutFotos(articleIdSelectedTxt);

                        DataTable dt_articleNameLocalization = null;
                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie tłumaczeń - nazwy...");
                        // The translation tables stay null when localization is off, and the
                        // per-article selects below check for null before filtering.
                        if (localization)
                            dt_articleNameLocalization = getArticleNameLocalization(articleIdSelectedTxt);

                        DataTable dt_articleDescriptionLocalization = null;
                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie tłumaczeń - opisy...");
                        if (localization)
                            dt_articleDescriptionLocalization = getArticleDescriptionLocalization(articleIdSelectedTxt);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie grup towarow...");
                        var dt_articleGroups = getArticleGroupsDT(articleIdSelectedTxt);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Pobieranie jednostek pomocniczych...");
                        var dt_ArticleAdditionalUnit = getArticleAdditionalUnitsDT(articleIdSelectedTxt);

                        currDateTime = DateTime.Now;
                        Console.WriteLine(currDateTime +
                            " Generowanie XML...");

                        // The cursor position is remembered so each progress counter "i/N"
                        // overwrites the previous one in place.
                        int progressCursorLeftPosition = Console.CursorLeft;
                        int progressCursorTopPosition = Console.CursorTop;
                        var sb = new StringBuilder();
                        int itemsCounter = 0;
                        // The template is reloaded for every batch, so each batch starts from a
                        // fresh document holding the template's single item; a missing template
                        // aborts the whole export through the catch block.
                        var xmlDoc = new XmlDataDocument();
                        if (File.Exists(Settings.fileNameArticlesXML))
                            xmlDoc.Load(Settings.fileNameArticlesXML);
                        else
                            throw new Exception("Brak pliku " +
                                System.IO.Directory.GetCurrentDirectory() + "\\" +
                                Settings.fileNameArticlesXML);

                        // itemDefault and item2 start as the same template node: the first article
                        // fills it directly, and later articles clone it. The photos, files and
                        // additionalUnits references must always point into the current item2.
                        var items = xmlDoc.DocumentElement["items"];
                        var itemDefault = items["item"];
                        XmlNode item2 = items["item"];
                        var photos = item2["photos"];
                        var files = item2["files"];
                        var additionalUnits = item2["additionalUnits"];

                        for (int i = 0; i < dt_article.Rows.Count; i++)
                        {
                            // The same StringBuilder is cleared and reused for the progress text
                            // and for the photo and file node names.
                            sb.Length = 0;
                            Console.SetCursorPosition(progressCursorLeftPosition, progressCursorTopPosition);
                            Console.Write(sb.AppendFormat("{0}/{1}   ", i + 1, dt_article.Rows.Count));

                            var dr_article = dt_article.Rows[i];
                            // The article code is stripped of characters that are invalid in XML,
                            // and this cleaned code is what the lookups below filter on.
                            item = removeInvalidXmlChars(getString(dr_article, "article_kod"));
                            var articleId = (int)dr_article["articleId"];
                            // Single quotes are doubled to escape them inside a DataTable.Select
                            // expression, e.g. code O'K becomes kod_towaru='O''K'.
                            var filterArticleFormattedFileName = String.Format("kod_towaru='{0}'", 
                                item.Replace("'", "''"));
                            var drartfn_tmp = dt_articleFileNames.Select(filterArticleFormattedFileName);
                            var drartpn_tmp = dt_articlePhotosNames.Select(filterArticleFormattedFileName);
                            var drartatt_tmp = dt_articleAttributes.Select(filterArticleFormattedFileName);
                            var drartZamienniki_tmp = dt_articleZamienniki.Select(filterArticleFormattedFileName); ;

                            DataRow[] drArtNQ_tmp = null;
                            // The translation filters run only when their table has rows;
                            // otherwise the arrays stay null and the names and descs nodes are
                            // simply left empty.
                            if (dt_articleNameLocalization != null && dt_articleNameLocalization.Rows.Count > 0)
                                drArtNQ_tmp = dt_articleNameLocalization.Select("articleId='" + articleId + "'");
                            DataRow[] drArtDQ_tmp = null;
                            if (dt_articleDescriptionLocalization != null && dt_articleDescriptionLocalization.Rows.Count > 0)
                                drArtDQ_tmp = dt_articleDescriptionLocalization.Select("articleId='" + articleId + "'");
                            // Units are matched on the numeric articleId, so this filter needs no
                            // quoting.
                            DataRow[] drartunits_tmp = dt_ArticleAdditionalUnit.Select(string.Format("articleId={0}", articleId));

                            // Every article after the first in the current document gets a clone
                            // of itemDefault. Because that node was already filled by the first
                            // article, each clone starts with its values. Every scalar node is
                            // overwritten below and every list node is cleared, so no data carries
                            // over.
                            if (itemsCounter > 0)
                            {
                                item2 = itemDefault.Clone();
                                items.AppendChild(item2);
                                photos = item2["photos"];
                                files = item2["files"];
                                additionalUnits = item2["additionalUnits"];
                            }

                            // The template item must contain every element looked up by name
                            // below; a missing one yields null and the resulting exception ends
                            // the export.
                            XmlElement xNode = item2["id"];
                            xNode.InnerText = articleId + "";

                            xNode = item2["akronim"];
                            xNode.InnerText = getXmlString(item);

                            xNode = item2["symbol"];
                            xNode.InnerText = getXmlString(dr_article["nazwa_obca"].ToString());

                            xNode = item2["ean"];
                            xNode.InnerText = dr_article["ean"].ToString();

                            // The name and desc nodes are written through FirstChild, so in the
                            // template they must already hold a child node (text or CDATA) for the
                            // value to land in.
                            xNode = item2["name"];
                            string articleName;
                            if (ArticleName_removeParenthesis)
                            {
                                articleName = removeParenthesis(removeInvalidXmlChars(dr_article["article_nazwa"].ToString()));
                            }
                            else
                            {
                                articleName = removeInvalidXmlChars(dr_article["article_nazwa"].ToString());
                            }
                            xNode.FirstChild.Value = getXmlString(articleName);

                            xNode = item2["desc"];
                            xNode.FirstChild.Value = getXmlString(removeInvalidXmlChars(dr_article["opis"].ToString()));

                            // SelectNodes returns only direct "group" children. They are removed
                            // back to front, so the indexes of the remaining nodes stay valid
                            // while removing.
                            XmlNodeList nodeListGroup = item2.SelectNodes("group");
                            for (int nodeListGroupItr = nodeListGroup.Count - 1; nodeListGroupItr >= 0; nodeListGroupItr--)
                            {
                                nodeListGroup[nodeListGroupItr].ParentNode.RemoveChild(nodeListGroup[nodeListGroupItr]);
                            }

                            // Group rows are matched by the same escaped code filter as the other
                            // code-keyed tables.
                            DataRow[] drGroup = dt_articleGroups.Select("kod_towaru='" + item.Replace("'", "''") + "'");
                            if (drGroup != null)
                            {
                                foreach (DataRow dtg_tmp in drGroup)
                                {
                                    string grupa = getString(dtg_tmp, "grupa");
                                    XmlElement itemGroup = xmlDoc.CreateElement("group");

                                    // Column index 2 of a group row holds the optional Id; blank
                                    // values produce a group element with no Id attribute.
                                    if (!string.IsNullOrWhiteSpace(dtg_tmp[2].ToString()))
                                    {
                                        itemGroup.Attributes.Append(xmlDoc.CreateAttribute("Id"));
                                        itemGroup.Attributes["Id"].Value = dtg_tmp[2].ToString();
                                    }
                                    // Each group is inserted directly after producer, so the
                                    // groups end up in reverse row order: rows A then B give
                                    // producer, B, A.
                                    item2.InsertAfter(itemGroup, item2["producer"]);
                                    itemGroup.InnerText = prepareArticleGroup(grupa.Replace("<", " ").Replace(">", " "));
                                }
                            }
                            // The producer is kept aside rather than written now, because a
                            // "Producent" attribute may fill it in below when this column is
                            // empty.
                            string producer = dr_article["producent"].ToString();

                            xNode = item2["price"];
                            xNode.InnerText = dr_article["cena_domyslna"].ToString();

                            xNode = item2["priceUnit"];
                            xNode.InnerText = dr_article["cena_domyslna_waluta"].ToString();

                            xNode = item2["vatGroup"];
                            xNode.InnerText = dr_article["vatGroup"].ToString();

                            xNode = item2["vat"];
                            // A decimal comma is swapped for a dot, e.g. "23,00" becomes "23.00".
                            xNode.InnerText = dr_article["vat"].ToString().Replace(",", ".");

                            xNode = item2["weight"];
                            xNode.InnerText = dr_article["waga_netto"].ToString();

                            xNode = item2["weightUnit"];
                            xNode.InnerText = dr_article["waga_netto_jm"].ToString();

                            xNode = item2["weightGross"];
                            xNode.InnerText = dr_article["waga_brutto"].ToString();

                            xNode = item2["weightGrossUnit"];
                            xNode.InnerText = dr_article["waga_brutto_jm"].ToString();

                            xNode = item2["deleted"];
                            xNode.InnerText = dr_article["archiwalny"].ToString();

                            // The template has fixed slots photo1 to photo20. Photos beyond the
                            // twentieth are dropped, and unused slots get an empty name with
                            // fileId "0". Column 1 holds the file name and column 2 the file id.
                            for (int j = 1; j < 21; j++)
                            {
                                sb.Length = 0;
                                xNode = photos[sb.AppendFormat("photo{0}", j).ToString()];
                                // A new fileId attribute is appended on each pass; appending an
                                // attribute with an existing name replaces the old one, so cloned
                                // items keep a single fileId.
                                xNode.Attributes.Append(xmlDoc.CreateAttribute("fileId"));
                                if (drartpn_tmp.Count() >= j)
                                {
                                    xNode.FirstChild.Value = removeInvalidFileNameChars(drartpn_tmp[j - 1][1].ToString());
                                    xNode.Attributes["fileId"].Value = drartpn_tmp[j - 1][2].ToString();
                                }
                                else
                                {
                                    xNode.FirstChild.Value = string.Empty;
                                    xNode.Attributes["fileId"].Value = 0 + "";
                                }
                            }

                            // Ten fixed slots file1 to file10 take column 1 of the file rows;
                            // extra files are dropped and unused slots are blanked.
                            for (int j = 1; j < 11; j++)
                            {
                                sb.Length = 0;
                                xNode = files[sb.AppendFormat("file{0}", j).ToString()];
                                if (drartfn_tmp.Count() >= j)
                                {
                                    xNode.FirstChild.Value = drartfn_tmp[j - 1][1].ToString();
                                }
                                else
                                {
                                    xNode.FirstChild.Value = string.Empty;
                                }
                            }

                            xNode = item2["mainUnit"];
                            xNode.InnerText = dr_article["mainUnit"].ToString();
                            xNode = item2["mainUnitDecimalPlaces"];
                            xNode.InnerText = dr_article["MainUnitDecimalPlaces"].ToString();

                            //additionalUnit
                            if (additionalUnits != null)
                            {
                                // RemoveAll drops the children left by a cloned item. It then
                                // builds unit1, unit2 and so on in row order, each holding code,
                                // conversion, nominator, denominator, decimalPlaces and isDefault.
                                // This only runs when the template item has an additionalUnits
                                // node.
                                item2["additionalUnits"].RemoveAll();
                                if (drartunits_tmp != null && drartunits_tmp.Length > 0)
                                {
                                    int iterAdditionalUnits = 0;
                                    foreach (DataRow dtg_tmp in drartunits_tmp)
                                    {
                                        iterAdditionalUnits++;
                                        xNode = xmlDoc.CreateElement("unit" + iterAdditionalUnits);
                                        item2["additionalUnits"].AppendChild(xNode);

                                        xNode = xmlDoc.CreateElement("code");
                                        additionalUnits["unit" + iterAdditionalUnits].AppendChild(xNode);
                                        xNode.InnerText = dtg_tmp["jednostka"].ToString();
                                        xNode = xmlDoc.CreateElement("conversion");
                                        additionalUnits["unit" + iterAdditionalUnits].AppendChild(xNode);
                                        xNode.InnerText = dtg_tmp["przelicznik"].ToString();
                                        xNode = xmlDoc.CreateElement("nominator");
                                        additionalUnits["unit" + iterAdditionalUnits].AppendChild(xNode);
                                        xNode.InnerText = dtg_tmp["licznik"].ToString();
                                        xNode = xmlDoc.CreateElement("denominator");
                                        additionalUnits["unit" + iterAdditionalUnits].AppendChild(xNode);
                                        xNode.InnerText = dtg_tmp["mianownik"].ToString();
                                        xNode = xmlDoc.CreateElement("decimalPlaces");
                                        additionalUnits["unit" + iterAdditionalUnits].AppendChild(xNode);
                                        xNode.InnerText = dtg_tmp["miejscaDziesietne"].ToString();
                                        xNode = xmlDoc.CreateElement("isDefault");
                                        additionalUnits["unit" + iterAdditionalUnits].AppendChild(xNode);
                                        xNode.InnerText = dtg_tmp["czyDomyslny"].ToString();
                                    }
                                }
                            }
                            // Names and descs are always cleared, so with localization off they
                            // stay empty even in cloned items.
                            item2["names"].RemoveAll();
                            if (localization && drArtNQ_tmp != null)
                            {
                                foreach (DataRow dtg_tmp in drArtNQ_tmp)
                                {
                                    // Each translation becomes an element named after its
                                    // localization, with the display name in a localizationName
                                    // attribute and the text in a CDATA section; the name text is
                                    // trimmed, while the description text below is not.
                                    var localizationNodeName = getXmlString(convertToXmlNoodName(dtg_tmp["localization"].ToString()));
                                    var nodeValue = getXmlString(removeInvalidXmlChars2(dtg_tmp["name"].ToString())).Trim();
                                    xNode = xmlDoc.CreateElement(localizationNodeName);
                                    xNode.Attributes.Append(xmlDoc.CreateAttribute("localizationName"));
                                    xNode.Attributes["localizationName"].Value = dtg_tmp["localizationName"].ToString();
                                    item2["names"].AppendChild(xNode);
                                    var xNodeCDATASection = xmlDoc.CreateCDataSection(nodeValue);
                                    xNode.AppendChild(xNodeCDATASection);
                                }
                            }

                            item2["descs"].RemoveAll();
                            if (localization && drArtDQ_tmp != null)
                            {
                                foreach (DataRow dtg_tmp in drArtDQ_tmp)
                                {
                                    var localizationNodeName = convertToXmlNoodName(dtg_tmp["localization"].ToString());
                                    var nodeValue = getXmlString(removeInvalidXmlChars2(dtg_tmp["description"].ToString()));
                                    xNode = xmlDoc.CreateElement(localizationNodeName);
                                    xNode.Attributes.Append(xmlDoc.CreateAttribute("localizationName"));
                                    xNode.Attributes["localizationName"].Value = dtg_tmp["localizationName"].ToString();
                                    item2["descs"].AppendChild(xNode);
                                    var xNodeCDATASection = xmlDoc.CreateCDataSection(nodeValue);
                                    xNode.AppendChild(xNodeCDATASection);
                                }
                            }

                            //atrybuty
                            List<string> relatedItems = new List<string>();
                            // Attributes are rebuilt from scratch for every item; several names
                            // are pulled out into dedicated item fields instead of being written
                            // as generic attribute elements.
                            item2["attributes"].RemoveAll();
                            string articleAttribute_WAGA = string.Empty;
                            string articleAttribute_K_GRUPA_KOLOR = string.Empty;
                            string articleAttribute_PointsPrice = string.Empty;
                            // The configured points-value attribute name is normalized the same
                            // way as the row names below, so that the two can be compared
                            // directly.
                            var attributeName_WartoscPunktowaProduktu_Replaced = string.IsNullOrWhiteSpace(attributeName_WartoscPunktowaProduktu)
                                ? string.Empty
                                : convertToXmlNoodName(attributeName_WartoscPunktowaProduktu.ToString().Replace("?", "").Trim());
                            foreach (DataRow dtg_tmp in drartatt_tmp)
                            {
                                var nodeValLoc = string.Empty;
                                if (localization)
                                {
                                    // Column 3 is the translated value. It is used only when
                                    // localization is on and the value is not blank, and is later
                                    // written as attribute "l".
                                    var nodeValLoc_tmp = dtg_tmp[3].ToString();
                                    if (!string.IsNullOrWhiteSpace(nodeValLoc_tmp))
                                        nodeValLoc = nodeValLoc_tmp;

                                }
                                // Column 1 serves twice: the cleaned raw text goes into the code
                                // attribute, and a copy stripped of ? ( ) [ ] and apostrophes
                                // becomes the element name.
                                string attributeCode = removeInvalidXmlChars(dtg_tmp[1].ToString());
                                string attributeName = convertToXmlNoodName(dtg_tmp[1].ToString().Replace("?", "").Replace("(", "").
                                    Replace("[", "").Replace(")", "").Replace("]", "")
                                    .Replace("(", "").Replace("'", "").Trim());
                                string nodeValue = dtg_tmp[2].ToString();
                                // A link attribute is kept only when its value is an article code
                                // in the exported code list; links to articles outside the export
                                // are skipped.
                                if (attributeName == Settings.attributeName_POWIAZANIA)
                                {
                                    if (articleCodeFullList != null)
                                    {
                                        if (!articleCodeFullList.Exists(a => a == nodeValue))
                                            continue;
                                    }
                                }
                                // Values containing these "time:" marker patterns are skipped
                                // entirely, whichever kind of attribute they belong to.
                                if (nodeValue.IndexOf("<...> time:") >= 0
                                    || nodeValue.IndexOf("<...>  time:") >= 0
                                    || nodeValue.IndexOf("&lt;...&gt;  time:") >= 0)
                                    continue;

                                // The checks run in order and the first match wins, so the
                                // related-items name takes precedence over "waga", "grupa_kolor",
                                // the points attribute and "Producent". All comparisons are
                                // case-sensitive. When a name repeats, the later row overwrites
                                // the dedicated fields.
                                if (!string.IsNullOrWhiteSpace(attributeName_RelatedItems)
                                    && attributeName_RelatedItems == attributeName)
                                {
                                    relatedItems.Add(nodeValue.Trim());
                                }
                                else if (attributeName == "waga")
                                {
                                    articleAttribute_WAGA = nodeValue.Trim();
                                }
                                else if (attributeName == "grupa_kolor")
                                {
                                    articleAttribute_K_GRUPA_KOLOR = nodeValue.Trim();
                                }
                                else if (!string.IsNullOrWhiteSpace(attributeName_WartoscPunktowaProduktu)
                                    && attributeName == attributeName_WartoscPunktowaProduktu_Replaced)
                                {
                                    articleAttribute_PointsPrice = nodeValue.Trim();
                                }
                                else if (attributeName == "Producent" && string.IsNullOrWhiteSpace(producer))
                                {
                                    // The attribute fills the producer only when the article
                                    // column was blank; otherwise the attribute falls through to
                                    // the generic branch and is written as a normal attribute
                                    // element.
                                    producer = nodeValue.Trim();
                                }
                                else
                                {
                                    // Generic attributes become elements named after the
                                    // normalized name, with the raw code in a "code" attribute and
                                    // the trimmed value as text.
                                    XmlAttribute attributeCode_atr = xmlDoc.CreateAttribute("code");
                                    attributeCode_atr.Value = attributeCode;

                                    xNode = xmlDoc.CreateElement(attributeName);
                                    xNode.SetAttributeNode(attributeCode_atr);

                                    item2["attributes"].AppendChild(xNode);
                                    xNode.InnerText = nodeValue.Trim();
                                    if (!string.IsNullOrWhiteSpace(nodeValLoc))
                                        xNode.SetAttribute("l", nodeValLoc);
                                }
                            }

                            // The producer is written only now, after the attribute loop may have
                            // supplied it.
                            xNode = item2["producer"];
                            xNode.InnerText = producer;

                            // The weight, color group and points values default to an empty
                            // string, so these nodes are cleared when the article has no such
                            // attribute.
                            xNode = item2["priority"];
                            xNode.InnerText = articleAttribute_WAGA;
                            xNode = item2["colorGroup"];
                            xNode.InnerText = articleAttribute_K_GRUPA_KOLOR;
                            xNode = item2["pointsPrice"];
                            xNode.InnerText = articleAttribute_PointsPrice;
                            // isNew is optional in the template and is skipped when absent; a
                            // database null is written as "0".
                            xNode = item2["isNew"];
                            if (xNode != null)
                            {
                                if (dr_article["isNew"] != DBNull.Value)
                                    xNode.InnerText = dr_article["isNew"].ToString();
                                else
                                    xNode.InnerText = "0";
                            }

                            ///////Powiązane artykuły        ***        RELATED ITEMS
                            item2["relatedItems"].RemoveAll();
                            // When a related-items attribute name is configured, related items
                            // come only from that attribute's values; otherwise column 1 of the
                            // substitutes rows is used.
                            if (!string.IsNullOrWhiteSpace(attributeName_RelatedItems))
                            {
                                if (relatedItems!=null)
                                {
                                    foreach (var item3 in relatedItems)
                                    {
                                        sb.Length = 0;
                                        xNode = xmlDoc.CreateElement("relatedItem");
                                        item2["relatedItems"].AppendChild(xNode);
                                        xNode.InnerText = item3;
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataRow dtg_tmp in drartZamienniki_tmp)
                                {
                                    sb.Length = 0;
                                    xNode = xmlDoc.CreateElement("relatedItem");
                                    item2["relatedItems"].AppendChild(xNode);
                                    xNode.InnerText = dtg_tmp[1].ToString();
                                }
                            }
                            // itemsCounter counts items in the current document; it decides
                            // whether the next article clones a new item and when a split file is
                            // full.
                            itemsCounter++;

                            //podział na pliki
                            if (xmlMaxItemsCount > 0)
                            {
                                // A file is closed when it reaches xmlMaxItemsCount items or at
                                // the batch's last row. For example, 1200 rows with 500 per file
                                // give art_1 (500), art_2 (500) and art_3 (200).
                                if (itemsCounter >= xmlMaxItemsCount
                                    || i + 1 == dt_article.Rows.Count)
                                {
                                    fileNameNumeration++;
                                    // The file is written as UTF-8 without a byte order mark,
                                    // overwriting any existing file of the same name.
                                    StreamWriter writer =
                                        new StreamWriter(saveToDir + "\\" + fileNameWithoutExt + "_" + fileNameNumeration + fileExt, false,
                                        new UTF8Encoding(false));
                                    xmlDoc.Save(writer);
                                    writer.Close();
                                    // After a save, the template is loaded afresh and all node
                                    // references are rebound. With itemsCounter at 0, the next
                                    // article fills the template item instead of cloning.
                                    xmlDoc = new XmlDataDocument();
                                    if (File.Exists(Settings.fileNameArticlesXML))
                                        xmlDoc.Load(Settings.fileNameArticlesXML);
                                    else
                                        throw new Exception("Brak pliku " +
                                            System.IO.Directory.GetCurrentDirectory() + "\\" +
                                            Settings.fileNameArticlesXML);
                                    items = xmlDoc.DocumentElement["items"];
                                    itemDefault = items["item"];
                                    item2 = items["item"];
                                    photos = item2["photos"];
                                    files = item2["files"];
                                    additionalUnits = item2["additionalUnits"];
                                    itemsCounter = 0;
                                }
                            }
                        }

                        // Without splitting, each batch is saved once after its loop. Because the
                        // batch size is then int.MaxValue, there is a single batch and a single
                        // file ending "_1". The document is saved even if the batch added no rows,
                        // in which case it holds the template item as loaded.
                        if (xmlMaxItemsCount <= 0)
                        {
                            fileNameNumeration++;
                            StreamWriter writer =
                                new StreamWriter(saveToDir + "\\" + fileNameWithoutExt + "_" + fileNameNumeration + fileExt, 
                                false,
                                new UTF8Encoding(false));
                            xmlDoc.Save(writer);
                            writer.Close();
                        }

                        Console.WriteLine();
                        // Moves on by the batch size; Skip past the end yields an empty list,
                        // which ends the while loop.
                        articleIdFullListStart += articleIdFullListMaxDisplay;
                        articleIdFullListTmp = articleIdFullList.Skip(articleIdFullListStart)
                            .Take(articleIdFullListMaxDisplay).ToList();
                    }
                }
                else
                    Console.Out.WriteLine("brak artykułów");


                // dt_article here is the last batch's re-fetched table (or the initial one if no
                // batch ran), so the logged count is that table's row count.
                logger.Info("Zapisano poprawnie " + dt_article?.Rows?.Count);

            }
            catch (Exception ex)
            {
                // Logs the exception and the code of the article in progress, then hands the
                // exception to SaveExceptionToFile with a path built from the count of files
                // already saved, e.g. art_2.xml after two saves, or art_1.xml when none was saved
                // yet.
                logger.Error(ex);
                logger.Info("wyjątek podczas przetwarzania " + item);
                SaveExceptionToFile(ex, saveToDir + "\\" +
                    fileNameWithoutExt + "_" + GetOneWhenZero(fileNameNumeration) + fileExt);
                // The console color is left red after the error output.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + ex.Message +
                   Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Maps 0 to 1 and returns any other value unchanged, so the error file name always has a
        /// number of at least 1 when no file was written yet.
        /// </summary>
        private int GetOneWhenZero(int value)
        {
            if (value == 0)
            {
                return 1;
            }
            return value;
        }

        /// <summary>
        /// Returns the trimmed tax id, preceded by the prefix and a space when the trimmed prefix
        /// is not blank. For example, prefix "PL" and " 123 " give "PL 123", and a prefix of spaces
        /// gives "123". The prefix itself is appended untrimmed, and a null prefix or nip throws on
        /// Trim.
        /// </summary>
        public string getNipString(string nip, string prefix)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(prefix.Trim()))
            {
                sb.Append(prefix);
                sb.Append(" ");
            }
            sb.Append(nip.Trim());
            return sb.ToString();
        }
    }
}
