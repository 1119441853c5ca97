/*
 * Implements part of a SOAP service that answers authenticated requests with XML strings built
 * from data tables returned by atom, or with numeric status codes. Every public method logs the
 * request with say and checks UserAndPasswordIsOk first, returning -2 (or error XML with -2) on
 * failure. Exceptions become an error result: -1, "-1" or error XML with -3. GetPromotions and
 * GetArticleRelationship build their XML in memory and return it directly. Article packages take
 * two calls in order: GetArticlePackageCount_FNK, through its three public wrappers, counts
 * articles, clears old package files and starts a background thread in the shared
 * articlePackageGenerator field; GetArticlePackage then reads numbered files from the temp folder,
 * polling while that thread is alive, and GetCustomerPackage reads customer files the same way.
 */
using RalroZa;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace BraviNia.Services
{
    partial class SOAPService : ISOAPService
    {
        /// <summary>
        /// Builds one promotions document from four sources, appended in this order as promotion
        /// elements with a type attribute: quantity discounts, amount gratis, products gratis and
        /// common prices. Returns the declaration, a newline and the document. Any exception gives
        /// error XML with -3 and the exception message, including the 'Błąd generowania danych'
        /// thrown for a row that has neither an item code nor a usable group, so no partial
        /// document is ever returned.
        /// </summary>
        public string GetPromotions(string user, string password)
        {
            string queryName = "GetPromotions";

            say(sayTpyes.odbieram, user, queryName, "");

            // Authentication runs before the try block, so a failed login returns error XML with
            // -2 rather than the -3 used for exceptions.
            if (!UserAndPasswordIsOk(user, password)) { sayException(user, queryName, "błąd logowania"); return RalroZaService.getReturnXML(false, "Błąd logowania", -2); }

            try
            {
                // The quantity-discount and amount-gratis queries are filtered by the configured
                // PromotionCustomerGroup; in B2C mode the common-price query takes no customer
                // group, and its rows are read for grossPrice and percentDiscount instead of
                // netPrice.
                DataTable dtPromo_qd = atom.GetPromotionsQuantityDiscount(SettingsMain.Default.PromotionCustomerGroup, null, true);
                DataTable dtPromo_ag = atom.GetPromotionsAmountGratis(SettingsMain.Default.PromotionCustomerGroup, null, true);
                DataTable dtPromo_common = null;

                // This comparison is exact and case-sensitive, unlike GetAttributeName_TRUE, which
                // trims and upper-cases IndividualMode before switching on it.
                if (SettingsMain.Default.IndividualMode == "FENVELIN-B2C")
                {
                    dtPromo_common = atom.GetPromotionsCommon_FenvelinB2C(null, true);
                }
                else
                {
                    dtPromo_common = atom.GetPromotionsCommon(SettingsMain.Default.PromotionCustomerGroup, null, true);
                }



                XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                xDoc.Add(new XElement("promotions"));
                // Article-group lists are cached by group name and shared by all three loops
                // below, so each group is fetched from atom at most once per call.
                Dictionary<string, DataTable> cacheArticleGroup = new Dictionary<string, DataTable>();
                Dictionary<string, XElement> cacheAkronimePromotion = new Dictionary<string, XElement>();// ktora promocja jest już wygenerowana
                // Maps a group name to the promotion element first created for it, so later
                // quantity-discount rows with the same group reuse that element instead of
                // expanding the group again.
                Dictionary<string, XElement> cacheAkronimePromotionArticleGroup = new Dictionary<string, XElement>();
                // Quantity-discount rows are merged by their main_items code. Example: rows (A,
                // from 10, discount 5) and (A, from 20, discount 8) yield one promotion holding a
                // single akronim A and two discount elements with from=10 and from=20.
                foreach (DataRow row in dtPromo_qd.Rows)
                {
                    int promotionId = Convert.ToInt32(row["promotionId"]);
                    XElement xPromotion;
                    string akronim = row["main_items"].ToString();
                    string main_items_group = row["main_items_group"].ToString();
                    // The Length check keeps rows with an empty code out of the code cache, so
                    // group-based rows are never merged through it.
                    if (akronim.Length > 0 && cacheAkronimePromotion.ContainsKey(akronim))
                    { xPromotion = cacheAkronimePromotion[akronim]; }
                    else
                    {
                        // The new promotion is attached to the document before its items are
                        // known; the branches below fill main_items, and the shared step after
                        // this block adds the row's discount.
                        xPromotion = new XElement("promotion", new XAttribute("type", "quantity_discount"));
                        xDoc.Root.Add(xPromotion);

                        xPromotion.Add(new XElement("main_items"));
                        xPromotion.Add(new XElement("discounts"));

                        if (akronim.Length > 0)
                        {
                            xPromotion.Descendants("main_items").FirstOrDefault().Add(new XElement("akronim", akronim));
                            cacheAkronimePromotion.Add(akronim, xPromotion);
                        }
                        else if (main_items_group.Length > 0 && main_items_group != "<nie określono>")//oparcie na grupach
                        {
                            // A group already seen in this loop switches xPromotion to its earlier
                            // promotion, so this row's discount is added there.
                            if (cacheAkronimePromotionArticleGroup.ContainsKey(main_items_group))
                            {
                                xPromotion = cacheAkronimePromotionArticleGroup[main_items_group];
                            }
                            else
                            {
                                if (main_items_group.Length > 0 && main_items_group != "<nie określono>")
                                {
                                    DataTable tabArticleGroup;
                                    if (cacheArticleGroup.ContainsKey(main_items_group))
                                    {
                                        tabArticleGroup = cacheArticleGroup[main_items_group];
                                    }
                                    else
                                    {
                                        tabArticleGroup = atom.GetAtricleGroup(main_items_group, true, false);
                                        cacheArticleGroup.Add(main_items_group, tabArticleGroup);
                                        cacheAkronimePromotionArticleGroup.Add(main_items_group, xPromotion);
                                    }

                                    // Each article of the group becomes one akronim under
                                    // main_items, taken from the articleCode column.
                                    XElement tmp = xPromotion.Descendants("main_items").FirstOrDefault();
                                    foreach (DataRow rowArticleGroup in tabArticleGroup.Rows)
                                    {
                                        tmp.Add(new XElement("akronim", rowArticleGroup["articleCode"]));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A row with neither a code nor a usable group stops the whole call;
                            // the catch turns this into error XML with -3.
                            throw new Exception("Błąd generowania danych");
                        }

                    }
                    // The discount value becomes element text and from is converted to decimal, so
                    // a DBNull or non-numeric from throws and fails the call.
                    xPromotion.Descendants("discounts").FirstOrDefault().Add(new XElement("discount", new object[] {
                     row["discount"],
                     new XAttribute("from",Convert.ToDecimal( row["from"]))
                    }));
                }

                // promocje amount gratis
                if (dtPromo_ag.Rows.Count > 0)
                {
                    // Amount-gratis promotions are grouped by promotionId, not by code: the first
                    // row of an id creates the element and sets its multiplicatoin attribute from
                    // the multiplication column, and every row of that id adds gratis items.
                    Dictionary<int, XElement> cacheAkronimePromocja = new Dictionary<int, XElement>();
                    foreach (DataRow row in dtPromo_ag.Rows)
                    {
                        int promotionId = Convert.ToInt32(row["promotionId"]);
                        string akronim = row["main_items"].ToString();
                        string main_items_group = row["main_items_group"].ToString();
                        XElement xPromotion;
                        // Later rows of the same id never change the attributes set by the first
                        // row.
                        if (cacheAkronimePromocja.ContainsKey(promotionId))
                        {
                            xPromotion = cacheAkronimePromocja[promotionId];
                        }
                        else
                        {
                            xPromotion = new XElement("promotion", new object[] {
                        new XAttribute("type", "amount_gratis"),
                        new XAttribute("multiplicatoin",row["multiplication"]) });
                            xDoc.Root.Add(xPromotion);
                            xPromotion.Add(new XElement("gratis_items"));
                            cacheAkronimePromocja.Add(promotionId, xPromotion);
                        }

                        if (akronim.Length > 0)
                        {
                            // Each gratis item carries the row's quantity and from as attributes.
                            xPromotion.Descendants("gratis_items").FirstOrDefault().Add(new XElement("akronim", new object[] { akronim,
                            new XAttribute("quantity", row["quantity"]),
                            new XAttribute("from",row["from"]) } ));
                        }
                        else if (main_items_group.Length > 0 && main_items_group != "<nie określono>")//oparcie na grupach
                        {
                            DataTable tabArticleGroup;
                            if (cacheArticleGroup.ContainsKey(main_items_group))
                            {
                                tabArticleGroup = cacheArticleGroup[main_items_group];
                            }
                            else
                            {
                                if (main_items_group.Length > 0 && main_items_group != "<nie określono>")
                                {
                                    tabArticleGroup = atom.GetAtricleGroup(main_items_group, true, false);
                                    cacheArticleGroup.Add(main_items_group, tabArticleGroup);
                                }
                                else
                                {
                                    throw new Exception("Błąd generowania danych");
                                }
                            }
                            // A group row repeats its attributes on every article: quantity 2 with
                            // a three-article group adds three akronim elements, each with
                            // quantity=2 and the row's from.
                            XElement tmp = xPromotion.Descendants("gratis_items").FirstOrDefault();
                            foreach (DataRow rowArticleGroup in tabArticleGroup.Rows)
                            {
                                tmp.Add(new XElement("akronim", new object[] { rowArticleGroup["articleCode"],
                                 new XAttribute("quantity",row["quantity"]),
                                 new XAttribute("from",row["from"])}));
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd generowania danych");
                        }
                    }
                }
                // promocje produkty/produkty
                DataTable tabZestawyDlaPromocji = atom.GetZestawyDlaPromocji();
                // Products-gratis promotions are also grouped by promotionId; main items come from
                // each row, and gratis items come from tabZestawyDlaPromocji filtered by the same
                // id.
                DataTable dtPromo_pg = atom.GetPromotionsProductsGratis(SettingsMain.Default.PromotionCustomerGroup, null, true);
                Dictionary<int, XElement> cacheAkronimePromotion_pg = new Dictionary<int, XElement>();
                foreach (DataRow row in dtPromo_pg.Rows)
                {
                    int promotionId = Convert.ToInt32(row["promotionId"]);
                    XElement xPromotion;
                    string akronim = row["main_items"].ToString();
                    string main_items_group = row["main_items_group"].ToString();

                    XElement xElSetOrProduct = null;
                    // Stays true only for the first row of a promotionId, so gratis items from the
                    // set table are added once per promotion, not once per row.
                    bool isProduct = true;

                    // A promotionId seen before reuses its element and only adds main items.
                    if (cacheAkronimePromotion_pg.ContainsKey(promotionId))
                    {
                        xPromotion = cacheAkronimePromotion_pg[promotionId];
                        xElSetOrProduct = xPromotion.Descendants("main_items").FirstOrDefault();
                        isProduct = false;
                    }
                    else
                    {
                        // multiplication and from are taken from the first row of the promotion
                        // only.
                        xPromotion = new XElement("promotion", new object[]{
                    new XAttribute("type", "products_gratis"),
                    new XAttribute("multiplication",row["multiplication"]),
                    new XAttribute("from",row["from"]) });
                        xDoc.Root.Add(xPromotion);

                        xPromotion.Add(new XElement("main_items"));
                        xPromotion.Add(new XElement("gratis_items"));
                        xElSetOrProduct = xPromotion.Descendants("main_items").FirstOrDefault();
                        cacheAkronimePromotion_pg.Add(promotionId, xPromotion);
                    }
                    // dodanie produktu lub zestawu
                    if (akronim.Length > 0)
                    {
                        xElSetOrProduct.Add(new XElement("akronim", akronim));
                    }
                    else if (main_items_group.Length > 0 && main_items_group != "<nie określono>")//oparcie na grupach
                    {
                        if (main_items_group.Length > 0 && main_items_group != "<nie określono>")
                        {// wyszukaj podrzedne artykuly do grupy
                            DataTable tabArticleGroup;
                            if (cacheArticleGroup.ContainsKey(main_items_group))
                            {
                                tabArticleGroup = cacheArticleGroup[main_items_group];
                            }
                            else
                            {
                                tabArticleGroup = atom.GetAtricleGroup(main_items_group, true, false);
                                cacheArticleGroup.Add(main_items_group, tabArticleGroup);
                            }
                            foreach (DataRow rowArticleGroup in tabArticleGroup.Rows)
                            {
                                xElSetOrProduct.Add(new XElement("akronim", rowArticleGroup["articleCode"]));
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Błąd generowania danych");
                    }

                    // dodanie gratisów
                    if (isProduct)
                    {
                        // DataTable.Select filters with an expression such as promotionId=17; each
                        // matching set row becomes a gratis akronim with quantity fixed at 1.
                        var sets = tabZestawyDlaPromocji.Select("promotionId=" + promotionId.ToString());
                        XElement tmpGrules = xPromotion.Descendants("gratis_items").FirstOrDefault();
                        foreach (DataRow rowSet in sets)
                        {
                            tmpGrules.Add(new XElement("akronim", new object[] { rowSet["articleCode"], new XAttribute("quantity", 1) }));
                        }
                    }
                }

                // All common-price rows form a single promotion of type common. The section is
                // skipped when the table is null or empty, and rows with an empty code are skipped
                // without error, unlike in the sections above.
                if (dtPromo_common != null && dtPromo_common.Rows.Count > 0)
                {
                    XElement xPromotion = new XElement("promotion", new XAttribute("type", "common"));
                    xDoc.Root.Add(xPromotion);
                    xPromotion.Add(new XElement("main_items"));

                    XElement xmain = xPromotion.Descendants("main_items").FirstOrDefault();
                    foreach (DataRow row in dtPromo_common.Rows)
                    {
                        string akronim = row["main_items"].ToString();
                        if (akronim.Length > 0)
                        {
                            if (SettingsMain.Default.IndividualMode == "FENVELIN-B2C")
                            {
                                // In B2C mode the gross price and percent discount are optional:
                                // DBNull gives an empty attribute. The casts unbox the column
                                // value, so they only succeed on decimal columns.
                                decimal? grossSalePrice = (row["grossPrice"] == DBNull.Value) ? (decimal?)null : (decimal?)row["grossPrice"];
                                decimal? discountPercent = (row["percentDiscount"] == DBNull.Value) ? (decimal?)null : (decimal?)row["percentDiscount"];
                                // Values are formatted with two decimals and en-US culture, so the
                                // separator is a dot whatever the server culture: 12.5 becomes
                                // "12.50".
                                xmain.Add(new XElement("akronim", new XAttribute("price", grossSalePrice.HasValue ? grossSalePrice.Value.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")) : ""), new XAttribute("percentDiscount", discountPercent.HasValue ? discountPercent.Value.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")) : ""), akronim));
                            }
                            else
                            {
                                // Outside B2C mode only netPrice is written; Convert.ToDecimal
                                // throws on DBNull, which fails the whole call with -3.
                                decimal netPrice = Convert.ToDecimal(row["netPrice"]);
                                xmain.Add(new XElement("akronim", new XAttribute("price", netPrice.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US"))), akronim));
                            }
                        }
                    }
                }

                // XDocument.ToString omits the XML declaration, so it is written in front
                // explicitly; the same full text is logged and returned.
                say(sayTpyes.zwracam, user, queryName, xDoc.Declaration.ToString() + Environment.NewLine + xDoc.ToString());
                return xDoc.Declaration.ToString() + Environment.NewLine + xDoc.ToString();
            }
            catch (Exception e)
            {
                sayException(user, queryName, e.Message); return (RalroZa.RalroZaService.getReturnXML(false, e.Message, -3));
            }
        }

        /// <summary>
        /// Reads ArticleCode elements from posted XML bytes and asks atom for related articles,
        /// filtered by the configured groups and the mode's attribute. Returns ArticleRelationships
        /// with one ArticleRelationship per source code, holding its RelatedArticleCode children.
        /// Errors give error XML with -3 and print the stack trace to the console.
        /// </summary>
        public string GetArticleRelationship(string user, string password, byte[] articleCodeListXML)
        {
            string queryName = "GetArticleRelationship";
            say(sayTpyes.odbieram, user, queryName, "");

            if (!UserAndPasswordIsOk(user, password)) { sayException(user, queryName, "błąd logowania"); return RalroZaService.getReturnXML(false, "Błąd logowania", -2); }

            try
            {
                string articleCodeTmp = null;
                string cSS = Encoding.UTF8.GetString(articleCodeListXML, 0, articleCodeListXML.Length);
                MemoryStream inputStreamX = new MemoryStream(articleCodeListXML);
                // XDocument.Load detects the encoding from the stream; a malformed payload throws
                // and ends in the -3 result.
                XDocument xDoc = XDocument.Load(inputStreamX);

                StringBuilder sbCodeList = new StringBuilder();
                int i = 0;
                // Builds a quoted, comma-separated list: each code is wrapped in single quotes
                // with inner quotes doubled, so A and O'K become 'A','O''K'. A comma follows every
                // item except the last, and input without ArticleCode elements yields an empty
                // string.
                IEnumerable<b<string>> articleCodeList = xDoc.Descendants("ArticleCode").Select(lv1 => new b<string>(lv1.Value));
                foreach (b<string> item in articleCodeList)
                {
                    sbCodeList.AppendFormat("'{0}'", item.value == null ? null : item.value.Replace("'", "''"));
                    if (articleCodeList.Count() > 1 && i + 1 < articleCodeList.Count())
                    {
                        sbCodeList.Append(",");
                    }
                    i++;
                    Console.WriteLine("GetArticleRelationship code: {0}", item);
                }
                // atrybut jako filtr.
                string attributeName_TRUE = GetAttributeName_TRUE();

                DataTable tabRelationship = atom.GetArticleRelationship(sbCodeList.ToString(), SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.articleGroupName_Promotions, attributeName_TRUE);
                XDocument resXML = new XDocument(new XDeclaration("1.0", "utf-8", null));
                resXML.Add(new XElement("ArticleRelationships"));
                // Rows are grouped by kod: the first row for a code creates its element and later
                // rows append related codes. The lookup scans every ArticleRelationship on each
                // row, so rows need not arrive sorted by kod.
                foreach (DataRow row in tabRelationship.Rows)
                {
                    articleCodeTmp = row["kod"].ToString();
                    string articleCodeRelatedTmp = row["kod_r"].ToString();
                    XElement xElRel = resXML.Descendants("ArticleRelationship").Where(item => item.Attribute("ArticleCode").Value == articleCodeTmp).FirstOrDefault();
                    if (xElRel != null)
                    {
                        // A blank kod_r adds nothing, so a code without relations still appears
                        // once, as an element with no children.
                        if (!string.IsNullOrWhiteSpace(articleCodeRelatedTmp))
                        {
                            xElRel.Add(new XElement("RelatedArticleCode", articleCodeRelatedTmp));
                        }
                    }
                    else
                    {
                        if (articleCodeRelatedTmp.Length > 0)
                        {
                            resXML.Root.Add(new XElement("ArticleRelationship", new object[] { new XAttribute("ArticleCode", articleCodeTmp), new XElement("RelatedArticleCode", articleCodeRelatedTmp) }));
                        }
                        else
                        {
                            resXML.Root.Add(new XElement("ArticleRelationship", new XAttribute("ArticleCode", articleCodeTmp)));
                        }
                    }
                }

                // On success only an empty string is logged, not the returned XML.
                say(sayTpyes.zwracam, user, queryName, "");
                return resXML.Declaration.ToString() + Environment.NewLine + resXML.ToString();
            }
            catch (Exception e)
            {
                sayException(user, queryName, e.Message);
                Console.WriteLine("ST: " + e.StackTrace);
                return RalroZaService.getReturnXML(false, e.Message, -3);
            }
        }



        /// <summary>
        /// Full count: no sync date and getAllArticles=true, so LastChangeXDays is ignored and
        /// every article matching the filters is counted.
        /// </summary>
        public int GetArticlePackageFullCount(string user, string password)
        {
            DateTime? lastSyncDate = null;
            return GetArticlePackageCount_FNK(user, password, true, ref lastSyncDate);
        }
        /// <summary>
        /// No sync date and getAllArticles=false: uses the LastChangeXDays window when it is
        /// positive, otherwise all articles.
        /// </summary>
        public int GetArticlePackageCount(string user, string password)
        {
            DateTime? lastSyncDate = null;
            return GetArticlePackageCount_FNK(user, password, false, ref lastSyncDate);
        }
        
        /// <summary>
        /// Differential count since the caller's lastSyncDate. Unless login fails or a generator is
        /// already running, the ref value then holds the database time minus three minutes, for use
        /// in the next call; a null input is replaced the same way.
        /// </summary>
        public int GetArticlePackageDiffCount(string user, string password, ref DateTime? lastSyncDate)
        {
            return GetArticlePackageCount_FNK(user, password, false, ref lastSyncDate);
        }

        /// <summary>
        /// Picks the attribute name that filters articles for the configured mode: the trimmed,
        /// upper-cased IndividualMode selects attributeName_DostepnyWSklepie for the B2C value or
        /// attributeName_DostepnyWHurcie for the B2B value, and any other or blank mode gives null.
        /// </summary>
        public static string GetAttributeName_TRUE()
        {
            string attributeName_TRUE = null;
            if (!string.IsNullOrWhiteSpace(SettingsMain.Default.IndividualMode))
            {
                switch (SettingsMain.Default.IndividualMode.Trim().ToUpper())
                {
                    case "FENVELIN-B2C":
                        attributeName_TRUE = SettingsMain.Default.attributeName_DostepnyWSklepie;
                        break;
                    case "FENVELIN-B2B":
                        attributeName_TRUE = SettingsMain.Default.attributeName_DostepnyWHurcie;
                        break;
                }
            }
            return attributeName_TRUE;
        }

        /// <summary>
        /// Returns the number of article packages and starts the background thread that writes
        /// them, with -2 on failed login and -1 on error or a negative count. While an earlier
        /// generator thread is alive it returns the stored lastArticlePackageCout instead, leaving
        /// lastSyncDate and the package files untouched.
        /// </summary>
        public int GetArticlePackageCount_FNK(string user, string password, bool getAllArticles, ref DateTime? lastSyncDate)
        {
            string queryName = "GetAriclePackageCount";
            say(sayTpyes.odbieram, user, queryName, "");
            if (!UserAndPasswordIsOk(user, password))
            {

                sayException(user, queryName, "błąd logowania");
                return -2;
            }

            string attributeName_TRUE = GetAttributeName_TRUE();

            int articlePackageCount = -1;
            try
            {
                if (articlePackageGenerator == null || !articlePackageGenerator.IsAlive)
                {
                    // The caller's date is kept before the ref parameter is overwritten, because
                    // it still selects the filter for this run.
                    DateTime? lastSyncDateTMP = lastSyncDate;
                    // Uses the database clock rather than the local one and steps back three
                    // minutes, so the next differential window starts three minutes before this
                    // call's database time.
                    lastSyncDate = atom.GetDateTimeSql().AddMinutes(-3);
                    string lastModL = string.Empty;
                    if (lastSyncDateTMP.HasValue)
                    {
                        // Dates are sent as whole seconds since 1990-01-01: 1990-01-02 00:00 gives
                        // "86400". The three branches choose, in order, the caller's date, a
                        // LastChangeXDays window measured from the local clock, or null for all
                        // articles.
                        lastModL = (lastSyncDateTMP.Value - new DateTime(1990, 1, 1)).TotalSeconds.ToString("0");
                        articlePackageCount = atom.getArticleDTCount(lastModL, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.articleGroupName_Promotions, attributeName_TRUE, SettingsMain.Default.CustomArticleWhere,SettingsMain.Default.Articles_PriceLp);
                    }
                    else if (SettingsMain.Default.LastChangeXDays > 0 && !getAllArticles)
                    {
                        lastModL = (DateTime.Now.AddDays(-SettingsMain.Default.LastChangeXDays) - new DateTime(1990, 1, 1)).TotalSeconds.ToString("0");
                        articlePackageCount = atom.getArticleDTCount(lastModL, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.articleGroupName_Promotions, attributeName_TRUE, SettingsMain.Default.CustomArticleWhere, SettingsMain.Default.Articles_PriceLp);
                    }
                    else
                    {
                        articlePackageCount = atom.getArticleDTCount(null, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.articleGroupName_Promotions, attributeName_TRUE, SettingsMain.Default.CustomArticleWhere, SettingsMain.Default.Articles_PriceLp);
                    }


                    // With a positive ArticlesXmlMaxItemsCount the article count becomes a package
                    // count, rounded up: 250 articles at 100 per package gives 3. A count of 0
                    // stays 0, and with a limit of 0 or less the article count is returned
                    // unchanged.
                    if (articlePackageCount > 0 && SettingsMain.Default.ArticlesXmlMaxItemsCount > 0)
                    {
                        articlePackageCount = Convert.ToInt32(Math.Ceiling(((decimal)articlePackageCount) / (decimal)SettingsMain.Default.ArticlesXmlMaxItemsCount));
                    }

                    // Negative counts are normalized to -1 and start no thread; zero and above
                    // store the count, clear old files and start generation.
                    if (articlePackageCount < 0) { articlePackageCount = -1; }
                    else
                    {

                        lastArticlePackageCout = articlePackageCount;
                        // Deletes each file in ArticlePackageTempFolder whose name starts with
                        // articlePackage and whose extension is .xml in any case, so files from an
                        // earlier run are gone before the new thread starts.
                        foreach (string fileP in Directory.GetFiles(SettingsMain.Default.ArticlePackageTempFolder))
                        {
                            if (Path.GetExtension(fileP).ToUpper() == ".XML" && Path.GetFileName(fileP).StartsWith("articlePackage"))
                            {
                                File.Delete(fileP);
                            }
                        }


                        // The thread gets the same lastModL and attributeName_TRUE as the count,
                        // captured by the lambda, plus the remaining export settings.
                        if (lastSyncDateTMP != null)
                        {
                            // uruchom tworzenie paczek plików w watku
                            articlePackageGenerator = new Thread(
                            () => { atom.generateArticleListXML(SettingsMain.Default.ArticlePackageTempFolder + "\\" + "articlePackage.xml", lastModL, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.ArticlesXmlMaxItemsCount, SettingsMain.Default.articleGroupName_Promotions, SettingsMain.Default.attributeName_WartoscPunktowaProduktu, SettingsMain.Default.Localization, attributeName_TRUE, SettingsMain.Default.ArticleName_RemoveParenthesis, SettingsMain.Default.attributeName_RelatedItems, SettingsMain.Default.Articles_PriceLp, SettingsMain.Default.CustomArticleWhere); });
                            articlePackageGenerator.Start();
                        }
                        else if (SettingsMain.Default.LastChangeXDays > 0 && !getAllArticles)
                        {
                            // lastModL is recomputed from DateTime.Now here, so it can be slightly
                            // later than the value used for the count.
                            lastModL = (DateTime.Now.AddDays(-SettingsMain.Default.LastChangeXDays) - new DateTime(1990, 1, 1)).TotalSeconds.ToString("0");
                            // uruchom tworzenie paczek plików w watku
                            articlePackageGenerator = new Thread(
                            () => { atom.generateArticleListXML(SettingsMain.Default.ArticlePackageTempFolder + "\\" + "articlePackage.xml", lastModL, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.ArticlesXmlMaxItemsCount, SettingsMain.Default.articleGroupName_Promotions, SettingsMain.Default.attributeName_WartoscPunktowaProduktu, SettingsMain.Default.Localization, attributeName_TRUE, SettingsMain.Default.ArticleName_RemoveParenthesis, SettingsMain.Default.attributeName_RelatedItems, SettingsMain.Default.Articles_PriceLp, SettingsMain.Default.CustomArticleWhere); });
                            articlePackageGenerator.Start();
                        }
                        else
                        {
                            // uruchom tworzenie paczek plików w watku
                            articlePackageGenerator = new Thread(
                            () => { atom.generateArticleListXML(SettingsMain.Default.ArticlePackageTempFolder + "\\" + "articlePackage.xml", null, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.ArticlesXmlMaxItemsCount, SettingsMain.Default.articleGroupName_Promotions, SettingsMain.Default.attributeName_WartoscPunktowaProduktu, SettingsMain.Default.Localization, attributeName_TRUE, SettingsMain.Default.ArticleName_RemoveParenthesis, SettingsMain.Default.attributeName_RelatedItems, SettingsMain.Default.Articles_PriceLp, SettingsMain.Default.CustomArticleWhere); });
                            articlePackageGenerator.Start();
                        }
                    }
                }
                else
                {
                    return lastArticlePackageCout;

                }
            }
            catch (Exception e)
            {
                // Any exception, including from deleting files or starting the thread, gives -1;
                // lastSyncDate may already hold the new time by then.
                sayException(user, queryName, e);
                articlePackageCount = -1;
            }

            say(sayTpyes.zwracam, user, queryName, articlePackageCount.ToString());
            return articlePackageCount;

        }

        /// <summary>
        /// Returns the XML of articlePackage_&lt;packageNumber&gt;.xml from
        /// ArticlePackageTempFolder as a string, with "-2" on failed login and "-1" on any error;
        /// packageNumber is inserted into the file name without checks.
        /// </summary>
        public string GetArticlePackage(string user, string password, int packageNumber)
        {
            string queryName = "GetAriclePackage";
            say(sayTpyes.odbieram, user, queryName, "");
            if (!UserAndPasswordIsOk(user, password))
            {

                sayException(user, queryName, "błąd logowania");
                return "-2";
            }
            try
            {

                // pobranie standardowe
                StringBuilder sbFileName = new StringBuilder();
                sbFileName.AppendFormat("{0}\\articlePackage_{1}.xml", SettingsMain.Default.ArticlePackageTempFolder, packageNumber);
                // A missing file is waited for only while the generator thread is alive; with no
                // running thread it is an error at once.
                if (!File.Exists(sbFileName.ToString()))
                {
                    if (articlePackageGenerator != null && articlePackageGenerator.IsAlive)
                    {

                        int stepCount = 0;
                        // The wait polls every 100 ms, so the step limit is ten per configured
                        // second: 30 s gives 300 steps. The sleep runs before the first check, so
                        // a limit of zero or less throws Timeout after one step.
                        int stepTimeOut = SettingsMain.Default.ArticlePackageTimeOutInSec * 10;

                        do
                        {
                            System.Threading.Thread.Sleep(100);
                            stepCount++;
                            if (stepCount >= stepTimeOut) { throw new Exception("Timeout"); }
                        }
                        while (articlePackageGenerator.IsAlive && !CanReadFile(sbFileName.ToString()));
                        if (!File.Exists(sbFileName.ToString())) { throw new Exception("Brak paczki"); }
                    }
                    else
                    {
                        throw new Exception("Brak paczki");
                    }
                }

                XmlDocument resXML = new XmlDocument();
                // InnerXml returns the file's markup, including its declaration if it has one; a
                // file that is not well-formed makes Load throw and the call return "-1".
                resXML.Load(sbFileName.ToString());

                say(sayTpyes.zwracam, user, queryName, Path.GetFileName(sbFileName.ToString()));
                return resXML.InnerXml;
            }
            catch (Exception e)
            {
                sayException(user, queryName, e);
            }

            return "-1";

        }

        /// <summary>
        /// Reports whether the file exists and can be opened now. FileStream with only a FileMode
        /// opens for reading and writing, so a handle held elsewhere that blocks this access raises
        /// IOException and gives false; other exceptions, such as UnauthorizedAccessException,
        /// reach the caller.
        /// </summary>
        private static bool CanReadFile(string filePath)
        {
            bool result = false;
            if (File.Exists(filePath))
            {

                try
                {
                    using (var stream = new FileStream(filePath, FileMode.Open))
                    {
                        result = stream.CanRead;
                    }
                }
                catch (IOException)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Same flow as GetArticlePackage for customerPackage_&lt;packageNumber&gt;.xml in
        /// CustomerPackageTempFolder, waiting on customerPackageGenerator with
        /// CustomerPackageTimeOutInSec; returns "-2" on failed login and "-1" on any error.
        /// </summary>
        public string GetCustomerPackage(string user, string password, int packageNumber)
        {
            string queryName = "GetCustomerPackage";
            say(sayTpyes.odbieram, user, queryName, "");
            if (!UserAndPasswordIsOk(user, password))
            {

                sayException(user, queryName, "błąd logowania");
                return "-2";
            }
            try
            {

                StringBuilder sbFileName = new StringBuilder();
                sbFileName.AppendFormat("{0}\\customerPackage_{1}.xml", SettingsMain.Default.CustomerPackageTempFolder, packageNumber);
                if (!File.Exists(sbFileName.ToString()))
                {
                    if (customerPackageGenerator != null && customerPackageGenerator.IsAlive)
                    {

                        int stepCount = 0;
                        int stepTimeOut = SettingsMain.Default.CustomerPackageTimeOutInSec * 10;

                        do
                        {
                            System.Threading.Thread.Sleep(100);
                            stepCount++;
                            if (stepCount >= stepTimeOut) { throw new Exception("Timeout"); }
                        }
                        // After the wait a file that is still missing fails with 'Brak paczki', as
                        // in the article version.
                        while (customerPackageGenerator.IsAlive && !CanReadFile(sbFileName.ToString())); if (!File.Exists(sbFileName.ToString())) { throw new Exception("Brak paczki"); }
                    }
                    else
                    {
                        throw new Exception("Brak paczki");
                    }
                }


                XmlDocument resXML = new XmlDocument();
                resXML.Load(sbFileName.ToString());

                say(sayTpyes.zwracam, user, queryName, Path.GetFileName(sbFileName.ToString()));
                return resXML.InnerXml;
            }
            catch (Exception e)
            {
                sayException(user, queryName, e);
            }

            return "-1";

        }
    }
}
