/*
 * Reads and writes article records in the ERP database, using a LINQ to SQL data context from
 * AxcDatabaseService, raw SQL through ExecuteCommand and GetDataTable, and the cdn_api session for
 * creating new articles. Save is the main entry point: it finds the article by code, creates it
 * through Add when missing and allowed, then copies each non-empty field of AxcArticle onto the
 * stored card. After that it hands attributes, groups, flags, short descriptions, language texts
 * and the default supplier to the helpers below. Most helpers open their own short-lived data
 * context and submit their own changes, so each of those writes lands separately. The EAN methods
 * take a batch and return (line number, message) pairs instead of throwing for bad input lines.
 */
using RalroZa.Tax;
using SolleVik.Articles;
using SolleVik.BinaryData;
using SolleVik.Database;
using EvraNix;
using cdn_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace SolleVik
{
    /// <summary>
    /// All members are static, so there is no per-call state; the only shared mutable value is
    /// Validate_ArticleGroup, and it affects every caller in the process.
    /// </summary>
    public static class AxcArticleService
    {
        /// <summary>
        /// Bit values stored together in TAP_Flagi of the application-data row; SetArticleFlags ORs
        /// them into one integer and CheckTapFlag tests one of them.
        /// </summary>
        public enum TapFlagiValues
        {
            /// <summary>
            /// Zero has no bit of its own: CheckTapFlag(x, None) is true for any x, and
            /// SetArticleFlags treats a list containing None as "clear all flags".
            /// </summary>
            None = 0,
            /// <summary>
            /// Values start at bit 1, so New is 2, Promotion 4, and so on up to
            /// RecommendationSeller at 512; bit 0 (value 1) is not used by any member.
            /// </summary>
            New = (1 << 1),
            Promotion = (1 << 2),
            ProductOfTheNewspaper = (1 << 3),
            RecommendedProduct = (1 << 4),
            Sale = (1 << 5),
            SuperQuality = (1 << 6),
            SuperPrice = (1 << 7),
            TopRated = (1 << 8),
            RecommendationSeller = (1 << 9)
        }

        /// <summary>
        /// When true, a default group name or id that cannot be resolved makes the private
        /// SetDefaultArticleGroup throw; when false it returns false instead. Save ignores that
        /// result, while the public SetDefaultArticleGroup still throws its own message.
        /// </summary>
        public static bool Validate_ArticleGroup = true;
        
        /// <summary>
        /// Returns true only when a card with this GIDNumer exists and its archive flag equals 1; a
        /// missing article gives false, because FirstOrDefault on the projected bool yields its
        /// default.
        /// </summary>
        public static bool IsArchive(int articleId)
        {
            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                return dataContext.TwrKarties
                        .Where(twr => twr.Twr_GIDNumer == articleId)
                        .Select(twr => twr.Twr_Archiwalny == 1)
                        .FirstOrDefault();
            }
        }

        /// <summary>
        /// Example: TAP_Flagi = 34 (New 2 + Sale 32); testing Sale gives 34 &amp; 32 = 32, which
        /// equals 32, so true; testing SuperPrice gives 34 &amp; 128 = 0, so false.
        /// </summary>
        public static bool CheckTapFlag(int TAP_Flagi, TapFlagiValues isTAP_FlagiValue)
        {
            if ((TAP_Flagi & (int)isTAP_FlagiValue) == (int)isTAP_FlagiValue)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the input codes that have no non-archived card, so a code that exists only on an
        /// archived article is reported as missing. Input order and duplicates are kept.
        /// </summary>
        public static List<string> FindWhatNotExists(List<string> articleCodeList)
        {
            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                // The query is only composed here; it is not run until the Contains inside the
                // next lambda uses it.
                IQueryable<string> xlArticleCodeList = dataContext.TwrKarties.Where(ar => ar.Twr_Archiwalny == 0).Select(ar => ar.Twr_Kod);
                // Each element of the list is checked against the non-archived code query, and the
                // loop runs while the data context is still open.
                return articleCodeList.Where(a => !xlArticleCodeList.Contains(a)).ToList();
            }
        }

        /// <summary>
        /// Dodawanie oraz zapis danych towaru.
        /// </summary>
        /// <param name="axcArticle">Towar do zapisania.</param>
        /// <returns>Zwraca sposób zapisu (dodanie/edycja)</returns> 
        public static SaveResult Add(AxcArticle axcArticle)
        {
            // Creates a new article through XLNowyTowar from the session in AxcService.SessionId,
            // filling XLTowarInfo from the AxcArticle. Optional fields are copied only when set,
            // so the API keeps its own defaults for the rest. After the call, the new GID is
            // copied back onto axcArticle.GID, and any additional group paths are created and
            // linked. It always returns SaveResult.New. Save calls it when no card with the code
            // exists and then reloads the card through its own context.
            AxcGID axcGID = new AxcGID();

            cdn_api.XLModyfikacjaKntSQLInfo_20251 artnfo = new cdn_api.XLModyfikacjaKntSQLInfo_20251();
            // The API structures carry the version number expected by the session; both structures
            // here take it from AxcService.APIVersion.
            artnfo.Wersja = AxcService.APIVersion;

            // Kod towaru
            if (string.IsNullOrWhiteSpace(axcArticle.Code))
                throw new Exception("Brak kodu towaru");

            // Starts at 0 and is passed by ref into XLNowyTowar; it is then overwritten by that
            // call's return code, which is what Validate checks.
            int result = 0;

            // Obiekt towaru
            cdn_api.XLTowarInfo_20251 TwrInfo = new cdn_api.XLTowarInfo_20251();
            // When ArticleType is not given, the API type falls back to 1; Save's own mapping also
            // uses 1 for AxcArticleTypes.Article.
            TwrInfo.Wersja = AxcService.APIVersion;

            //Typ obiektu XLObiektERP.h
            if (axcArticle.ArticleType.HasValue)
                TwrInfo.Typ = (int)axcArticle.ArticleType.Value;
            else
                TwrInfo.Typ = 1;

            // Kod towaru
            TwrInfo.Kod = axcArticle.Code;

            // Kod SWW
            if (!string.IsNullOrWhiteSpace(axcArticle.CodeSWW))
                TwrInfo.SWW = axcArticle.CodeSWW;

            //Kod EAN
            if (!string.IsNullOrWhiteSpace(axcArticle.EAN))
                TwrInfo.EAN = axcArticle.EAN;

            //Domyślna wartość sprzedaży
            if (axcArticle.DefaultPriceTypeId.HasValue)
                TwrInfo.CenaSpr = axcArticle.DefaultPriceTypeId.Value;

            //Koszt usługi
            TwrInfo.KosztUslugi = axcArticle.ServicePrice.ToString();
            //Typ kosztu usługi
            TwrInfo.KosztUTyp = axcArticle.ServicePriceType;

            // VAT sprzedaż
            if (axcArticle.VatSales != null)
            {
                // Sales VAT rate, group and flag are set only together, and only when a VatSales
                // object is given; the rate is passed to the API as text.
                TwrInfo.StawkaPodSpr = axcArticle.VatSales.VatValue.ToString();
                TwrInfo.GrupaPodSpr = axcArticle.VatSales.VatGroup;
                TwrInfo.FlagaVatSpr = (int)axcArticle.VatSales.VatType;
            }

            // VAT Zakup
            if (axcArticle.VatPurchase != null)
            {
                // Purchase VAT is handled like sales VAT but goes into the fields without the Spr
                // suffix.
                TwrInfo.StawkaPod = axcArticle.VatPurchase.VatValue.ToString();
                TwrInfo.GrupaPod = axcArticle.VatPurchase.VatGroup;
                TwrInfo.FlagaVat = (int)axcArticle.VatPurchase.VatType;
            }

            // PCN
            if (!string.IsNullOrWhiteSpace(axcArticle.PCN))
                TwrInfo.PCN = axcArticle.PCN;

            // Grupa towarów
            if (AxcGID.IsGidOk(axcArticle.ArticleGroupGID))
            {
                // A valid ArticleGroupGID wins over ArticleGroupFullPath; the path branch below is
                // used only when IsGidOk rejects the GID.
                TwrInfo.TwGTyp = axcArticle.ArticleGroupGID.GIDTyp;
                TwrInfo.TwGFirma = axcArticle.ArticleGroupGID.GIDFirma;
                TwrInfo.TwGNumer = axcArticle.ArticleGroupGID.GIDNumer;
                TwrInfo.TwGLp = axcArticle.ArticleGroupGID.GIDLp;
            }
            else if (!string.IsNullOrWhiteSpace(axcArticle.ArticleGroupFullPath))
            {
                // The path uses the two-character separator backslash-pipe. Example: "A\|B\|C"
                // gives index 4 of the last separator; mainGroupName becomes "A\|B" and
                // parentGroupName becomes "C", since the +2 below skips both separator characters.
                int searchArticlesGroupsIndex = axcArticle.ArticleGroupFullPath.LastIndexOf(@"\|");

                // Ścieżka grupy głównej.
                string mainGroupName = null;
                // Nazwa nadrzędnej grupy towarowej.
                string parentGroupName = null;
                
                //Mamy ścieżkę grupy głównej.
                if (searchArticlesGroupsIndex > -1)
                {
                    // Everything before the last separator is treated as the path of the parent
                    // chain.
                    mainGroupName = axcArticle.ArticleGroupFullPath.Substring(0, searchArticlesGroupsIndex);
                    // Everything after the last separator is the name of the group that the
                    // article goes into.
                    parentGroupName = axcArticle.ArticleGroupFullPath.Substring(searchArticlesGroupsIndex + 2);
                }
                else
                {
                    // Without any separator, the whole path is taken as the group name and
                    // mainGroupName stays null.
                    parentGroupName = axcArticle.ArticleGroupFullPath;
                }

                // Dodajemy grupę towarów do artykułu
                int artGroupId;
                // The group name is passed both as name and as code, so the group created or found
                // here has a code equal to its name. The returned id is not used further in this
                // method.
                AxcArticleGroupService.AddArticleGroupPath(parentGroupName, parentGroupName, mainGroupName, out artGroupId);

                // The API receives the full path text, and the group itself was ensured by the
                // call above.
                TwrInfo.TwrGrupa = axcArticle.ArticleGroupFullPath;
            }

            // Bufor towaru

            if (axcArticle.InventoryManagement.HasValue)
                if ((int)axcArticle.InventoryManagement.Value != 0)
                    TwrInfo.RozliczMag = (int)axcArticle.InventoryManagement.Value;

            // Jednostka
            TwrInfo.Jm = axcArticle.Unit;

            //* Nazwa towaru
            TwrInfo.Nazwa = axcArticle.Name;
            //* Symbol towaru
            TwrInfo.Symbol = axcArticle.Symbol;
            //* Opis towaru
            TwrInfo.Opis = axcArticle.Description;

            // Creates the article in the ERP through the logged-in API session; on success TwrInfo
            // holds the identifiers read just below.
            result = cdn_api.cdn_api.XLNowyTowar(AxcService.SessionId, ref result, TwrInfo);

            //Walidacja
            AxcExceptionService.Validate(ValidateFuntions.NowyTowar, result, null, axcArticle, TwrInfo, null);

            // Ustawienie wartości firma
            axcArticle.GID.GIDFirma = TwrInfo.GIDFirma;
            // The GID is copied from TwrInfo after the API call, so the group links below and the
            // caller, Save, work with the new article's numbers.
            axcArticle.GID.GIDTyp = Convert.ToInt16(TwrInfo.GIDTyp);
            axcArticle.GID.GIDNumer = TwrInfo.GIDNumer;

            // Runs only after the article exists, because each link needs TwrInfo.GIDNumer. A
            // failure here throws, but the article created above stays in the database.
            if (axcArticle.AdditionalGroupPaths != null && axcArticle.AdditionalGroupPaths.Any())
            {
                foreach (var additionalGroupPath in axcArticle.AdditionalGroupPaths)
                {
                    // Starts at -1 so that a call which does not assign a real group id is
                    // detected by the check below.
                    int groupId = -1;

                    // Ensures the group described by name, code and path exists and returns its id
                    // through groupId.
                    AxcArticleGroupService.AddArticleGroupPath(additionalGroupPath.Name, additionalGroupPath.Code, additionalGroupPath.Path, out groupId);

                    // Any id of 0 or more counts as success and links the article; -1 ends the
                    // whole method with an exception naming the code and path.
                    if (groupId > -1)
                    {
                        AxcArticleGroupService.AddArticleToGroup(TwrInfo.GIDNumer, groupId);
                    }
                    else
                        throw new Exception($"Błąd dodawania ścieżki grupy, Kod: '{additionalGroupPath.Code}', Sciezka: '{additionalGroupPath.Path}'");
                }
            }

            // Reached only when every step above succeeded; every failure throws instead of
            // returning another SaveResult.
            return SaveResult.New;
        }

        /// <summary>
        /// Dodaje lub aktualizuje towar.
        /// </summary>
        /// <param name="article">Towar do zapisania.</param>
        public static void Save(AxcArticle article)
        {
            // Runs the model validation first when the global setting asks for it; Edit skips this
            // step.
            if (AxcSettings.ValidateBeforeSave_Article)
                AxcExceptionService.Validate(article);

            // The public Save may create a missing article, so addNew is true.
            Save(article, true);
        }

        /// <summary>
        /// Modyfikuje towar.
        /// </summary>
        /// <param name="article">Towar do modyfikacji.</param>
        public static void Edit(AxcArticle article)
        {
            // Edit never creates an article: with addNew false, an unknown code throws "Brak
            // towaru o kodzie" instead of calling Add.
            Save(article, false);
        }

        /// <summary>
        /// Dodaje lub aktualizuje towar.
        /// </summary>
        /// <param name="article">Towar do zapisania</param>
        /// <param name="addNew">Informacja czy ma zostać dodany nowy towar w przypadku jeżeli nie zostanie odnaleziony podany towar w bazie.</param>
        private static void Save(AxcArticle article, bool addNew)
        {
            // Core of Save and Edit, working in one data context. It looks up the card by code and
            // either creates it (Add) or updates the fields that were supplied. The shared tail
            // then handles attributes, groups, product manager, country, flags, short description,
            // the extended field block, supplier and additional group paths. In the update branch
            // a null or blank value means "leave as stored". Several helpers called here open
            // their own contexts and submit at once, so the article can be partly saved if a later
            // step throws. The constant below is written into Twr_ObjetoscM whenever a volume is
            // saved.
            const int TWR_ObjetoscMSTRZ = 1;

            if (article == null)
                throw new NullReferenceException("Brak obiektu do zapisu: AxcArticle");

            // The context is created with false and lazy loading is turned off below, so related
            // rows are loaded only through explicit queries in this method.
            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                dataContext.DeferredLoadingEnabled = false;

                // The article code is the lookup key for every path in this method; a card whose
                // code differs is never touched.
                TwrKarty xlArticle = dataContext.TwrKarties
                                          .Where(exArt => exArt.Twr_Kod == article.Code)
                                          .FirstOrDefault();

                // Czy konieczna jest aktualizacja nazwy towarowej.
                bool UpdateArticleGroup = false;

                // A missing card marks the model as new; Save then adds it, while Edit throws.
                if (xlArticle == null)
                {
                    article.NewArticle = true;

                    if (addNew)
                    {
                        Add(article);
                        // Add writes through the API, so the new card is read again here to give
                        // the later steps a tracked entity in this context.
                        xlArticle = dataContext.TwrKarties.Where(exArt => exArt.Twr_Kod == article.Code).FirstOrDefault();
                    }
                    else
                        throw new Exception($"Brak towaru o kodzie: '{article.Code}'");
                }
                else
                {
                    article.NewArticle = false;
                    // For an existing article the GID is rebuilt from the stored card; the
                    // nullable columns are unwrapped with .Value.
                    article.GID = new AxcGID(xlArticle.Twr_GIDTyp.Value, xlArticle.Twr_GIDNumer, xlArticle.Twr_GIDLp.Value, xlArticle.Twr_GIDFirma.Value);

                    // A changed, non-null name also requests the rename of the article's group
                    // rows; that UPDATE runs inside the transaction further down.
                    if (article.Name != null && article.Name != xlArticle.Twr_Nazwa)
                    {
                        xlArticle.Twr_Nazwa = article.Name;
                        UpdateArticleGroup = true;
                    }

                    if (article.Description != null)
                    {
                        // Only the language-0 description row is used here; other languages go
                        // through UpdateLanguageDescription.
                        var xlDescriptions = dataContext
                            .TwrOpisies
                            .Where(dsc => dsc.TwO_TwrTyp == xlArticle.Twr_GIDTyp && dsc.TwO_TwrNumer == xlArticle.Twr_GIDNumer && dsc.TwO_Jezyk == 0)
                            .FirstOrDefault();

                        // When no description row exists yet, one is inserted with language 0, the
                        // company from AxcService.GIDFirma and the article type. It takes the
                        // article number from the card.
                        if (xlDescriptions == null)
                        {
                            xlDescriptions = new TwrOpisy();
                            xlDescriptions.TwO_Jezyk = 0;
                            xlDescriptions.TwO_TwrFirma = AxcService.GIDFirma;
                            xlDescriptions.TwO_TwrNumer = xlArticle.Twr_GIDNumer;
                            xlDescriptions.TwO_TwrTyp = (int)AxcArticleTypes.Article;
                            xlDescriptions.TwO_TwrLp = 0;
                            xlDescriptions.TwO_Typ = (byte)0;
                            xlDescriptions.TwO_CzasModyfikacji = 0;
                            dataContext.TwrOpisies.InsertOnSubmit(xlDescriptions);
                        }

                        xlDescriptions.TwO_Opis = article.Description;

                        // The description is submitted at once, before the other field changes,
                        // and so outside the transaction used later.
                        dataContext.SubmitChanges();
                    }

                    // Typ towaru
                    if (article.ArticleType.HasValue)
                    {
                        // Maps the model's enum to the stored type number: Article 1, Product 2,
                        // Cost 3, Service 4; any other enum value leaves Twr_Typ unchanged.
                        switch (article.ArticleType)
                        {
                            case AxcArticleTypes.Article:
                                xlArticle.Twr_Typ = 1;
                                break;
                            case AxcArticleTypes.Cost:
                                xlArticle.Twr_Typ = 3;
                                break;
                            case AxcArticleTypes.Product:
                                xlArticle.Twr_Typ = 2;
                                break;
                            case AxcArticleTypes.Service:
                                xlArticle.Twr_Typ = 4;
                                break;
                        }
                    }

                    // Kod SWW
                    if (article.CodeSWW != null)
                        xlArticle.Twr_Sww = article.CodeSWW;

                    // EAN
                    if (article.EAN != null)
                        xlArticle.Twr_Ean = article.EAN;

                    // A zero service price and a zero price type (below) both mean "not given", so
                    // an edit cannot set either of them to zero.
                    if (article.ServicePrice != 0.00M)
                        xlArticle.Twr_KosztUslugi = article.ServicePrice;

                    // Typ kosztu
                    if (article.ServicePriceType != 0)
                        xlArticle.Twr_KosztUTyp = (byte)article.ServicePriceType;

                    // Jednostka miary
                    if (article.Unit != null)
                        xlArticle.Twr_Jm = article.Unit;

                    // Domyślny typ ceny przy sprzedaży.
                    if (article.DefaultPriceTypeId != null)
                        xlArticle.Twr_CenaSpr = Convert.ToInt16(article.DefaultPriceTypeId.Value);

                    // Vat zakup
                    if (article.VatPurchase != null && !string.IsNullOrWhiteSpace(article.VatPurchase.VatGroup))
                    {
                        // The purchase group and rate are updated only when a non-blank group name
                        // is supplied; the VAT flag is not changed on edit.
                        xlArticle.Twr_GrupaPod = article.VatPurchase.VatGroup;
                        xlArticle.Twr_StawkaPod = article.VatPurchase.VatValue;
                    }

                    // Vat sprzedaż
                    if (article.VatSales != null && !string.IsNullOrWhiteSpace(article.VatSales.VatGroup))
                    {
                        xlArticle.Twr_GrupaPodSpr = article.VatSales.VatGroup;
                        xlArticle.Twr_StawkaPodSpr = article.VatSales.VatValue;
                    }

                    // Domyślna grupa towarowa
                    SetDefaultArticleGroup(dataContext, article.DefaultGroupName, null, new AxcSID() { Code = xlArticle.Twr_Kod, GIDFirma = xlArticle.Twr_GIDFirma.Value, GIDLp = xlArticle.Twr_GIDLp.Value, GIDNumer = xlArticle.Twr_GIDNumer, GIDTyp = xlArticle.Twr_GIDTyp.Value, Name = xlArticle.Twr_Nazwa }, out TwrGrupy articleGroup);
                    if (articleGroup != null)
                        dataContext.TwrGrupies.DeleteOnSubmit(articleGroup);
                }

                //Atrybuty
                if (article.AttributeList != null && article.AttributeList.Count > 0)
                {                        
                    // Every attribute is first pointed at this article's GID; for a new article
                    // this is the GID that Add filled in.
                    article.AttributeList.ForEach(a => 
                    {
                        a.ObjectGID = new AxcGID();

                        a.ObjectGID.GIDFirma = article.GID.GIDFirma;
                        a.ObjectGID.GIDTyp = article.GID.GIDTyp;
                        a.ObjectGID.GIDNumer = article.GID.GIDNumer;
                    });

                    foreach (AxcAttribute atr in article.AttributeList)
                    {
                        // Each attribute is saved through AxcAttributeService, outside this data
                        // context.
                        AxcAttributeService.Save(atr);
                    }
                }

                //Grupy
                if (article.Groups != null && article.Groups.Count > 0)
                {                        
                    // All groups are loaded once and then matched in memory for each requested
                    // group.
                    var allArticleGroups = AxcArticleGroupService.GetAllArticleGroups();

                    foreach (AxcArticleGroup xlGroup in article.Groups)
                    {
                        // Matching is case-insensitive on the full path. Example: Path
                        // "\Napoje\Soki" becomes "GRUPA GŁÓWNA\|Napoje\|Soki" before both sides
                        // are upper-cased. A path without a leading backslash would need to match
                        // "GRUPA GŁÓWNANapoje...".
                        AxcArticleGroup searchArticleGroup = allArticleGroups
                            .AsEnumerable()
                            .Where(gr => gr.Path.ToUpper() == ("GRUPA GŁÓWNA" + xlGroup.Path.Replace(@"\", @"\|")).ToUpper())
                            .FirstOrDefault();

                        if (searchArticleGroup != null)
                        {
                            // The link is made by article code; a group that is not found throws
                            // after the earlier groups in the list were already linked.
                            AxcArticleGroupService.AddArticleToGroup(xlArticle.Twr_Kod, searchArticleGroup.GID.GIDNumer);
                        }
                        else
                            throw new Exception($"Brak grupy '{xlGroup.Path}'");
                    }
                }

                // Manager produktu
                if (article.ProductManager != null)
                {
                    // Product manager identifiers are copied field by field; GIDLp is narrowed to
                    // short for the card column.
                    xlArticle.Twr_PrcFirma = article.ProductManager.GIDFirma;
                    xlArticle.Twr_PrcLp = (short)article.ProductManager.GIDLp;
                    xlArticle.Twr_PrcNumer = article.ProductManager.GIDNumer;
                    xlArticle.Twr_PrcTyp = article.ProductManager.GIDTyp;
                }

                // Kraj pochodzenia
                if (!string.IsNullOrWhiteSpace(article.CountryCode))
                    xlArticle.Twr_KrajPoch = article.CountryCode;

                //Flagi
                if (article.Flags != null && article.Flags.Any())
                    SetArticleFlags(article.GID.GIDNumer, article.Flags);

                //Krótki opis towaru
                if (!string.IsNullOrWhiteSpace(article.AppShortDescription))
                    SaveArticleShortAppDescription(article.AppShortDescription, article.GID.GIDNumer);

                // Wtyczka rozszerzająca funkcje towaru.
                bool Name1_NotEmpty = !string.IsNullOrWhiteSpace(article.Name1);
                // Each bool below says whether the matching model value counts as supplied. Blank
                // strings, null values, non-positive ids and non-positive weights or volumes count
                // as not supplied. A weight or volume also needs its unit.
                bool Name_NotEmpty = !string.IsNullOrWhiteSpace(article.Name);
                bool Producer_NotEmpty = article.ProducerGid != null && !article.ProducerGid.IsEmpty;
                bool Brand_NotEmpty = article.BrandId != null && article.BrandId.Value > 0;
                bool Weight_NotEmpty = article.WeightNet != null && article.WeightNet > 0 && !string.IsNullOrWhiteSpace(article.WeightNetUnit);
                bool WeightBrutto_NotEmpty = article.WeightGross != null && article.WeightGross > 0 && !string.IsNullOrWhiteSpace(article.WeightGrossUnit);
                bool Volume_NotEmpty = article.Volume != null && article.Volume > 0 && !string.IsNullOrWhiteSpace(article.VolumeUnit);
                bool Symbol_NotEmpty = !string.IsNullOrWhiteSpace(article.Symbol);
                bool DescriptionDictionary_NotEmpty = article.LanguageDescription != null && article.LanguageDescription.Any();
                bool KgoId_NotEmpty = article.KgoId != null;
                bool ForceAllowMultiple_NotEmpty = article.SaleInTotalUnit != null;
                bool InventoryManagement_NotEmpty = article.InventoryManagement != null;
                bool Mobile_NotEmpty = article.Mobile != null;

                // The extended field block and its transaction run only when at least one of these
                // values is supplied; otherwise only the final SubmitChanges below sends earlier
                // changes.
                if (
                    Name1_NotEmpty 
                    || Name_NotEmpty
                    || Producer_NotEmpty 
                    || Brand_NotEmpty 
                    || Weight_NotEmpty 
                    || WeightBrutto_NotEmpty 
                    || article.Archival != null 
                    || Symbol_NotEmpty 
                    || DescriptionDictionary_NotEmpty
                    || KgoId_NotEmpty
                    || Volume_NotEmpty
                    || ForceAllowMultiple_NotEmpty 
                    || InventoryManagement_NotEmpty
                    || Mobile_NotEmpty
                )
                {
                    // Safeguard that reloads the card by code if no tracked entity is held at this
                    // point.
                    if (xlArticle == null)
                        xlArticle = dataContext.TwrKarties.Where(exArt => exArt.Twr_Kod == article.Code).FirstOrDefault();

                    if (Name1_NotEmpty)
                        xlArticle.Twr_Nazwa1 = article.Name1;


                    // Nazwa towaru
                    if (Name_NotEmpty)
                        xlArticle.Twr_Nazwa = article.Name;

                    // Producent
                    if (Producer_NotEmpty)
                    {
                        xlArticle.Twr_PrdTyp = article.ProducerGid.GIDTyp;
                        xlArticle.Twr_PrdFirma = article.ProducerGid.GIDFirma;
                        xlArticle.Twr_PrdLp = article.ProducerGid.GIDLp;
                        xlArticle.Twr_PrdNumer = article.ProducerGid.GIDNumer;
                    }

                    // Marka
                    if (Brand_NotEmpty)
                        xlArticle.Twr_MarkaId = article.BrandId.Value;

                    //Waga Netto
                    if (Weight_NotEmpty)
                    {
                        xlArticle.Twr_Waga = article.WeightNet;
                        xlArticle.Twr_WJm = article.WeightNetUnit;
                    }

                    //Waga Brutto
                    if (WeightBrutto_NotEmpty)
                    {
                        xlArticle.Twr_WagaBrutto = article.WeightGross;
                        xlArticle.Twr_WJmBrutto = article.WeightGrossUnit;
                    }

                    // Towary archiwalny
                    if (article.Archival != null)
                        xlArticle.Twr_Archiwalny = Convert.ToInt16(article.Archival.Value ? 1 : 0);

                    // Symbol towaru katalog
                    if (Symbol_NotEmpty)
                        xlArticle.Twr_Katalog = article.Symbol;
                    
                    // KGO id and the whole-unit sale flag are written whenever the model has a
                    // value, including 0 and false.
                    if (KgoId_NotEmpty)
                        xlArticle.Twr_StawkaKGO = article.KgoId.Value;

                    if (ForceAllowMultiple_NotEmpty)
                        xlArticle.Twr_JMCalkowita = article.SaleInTotalUnit.Value ? (byte)1 : (byte)0;

                    //objetośc towaru opakowania
                    if (Volume_NotEmpty)
                    {
                        // The volume unit has every "3" removed before it is stored, so "m3" is
                        // saved as "m" and "dm3" as "dm".
                        xlArticle.Twr_ObjetoscL = article.Volume;
                        xlArticle.Twr_ObjetoscM = TWR_ObjetoscMSTRZ;
                        xlArticle.Twr_WymJm = article.VolumeUnit.Replace("3","");
                    }

                    if (DescriptionDictionary_NotEmpty)
                    {
                        // Each language entry is bound to this article's number. The same context
                        // is passed on, so the SubmitChanges inside UpdateLanguageDescription also
                        // writes the card changes made so far, before the transaction below.
                        foreach (var d in article.LanguageDescription)
                        {
                            d.ArticleId = xlArticle.Twr_GIDNumer;
                            UpdateLanguageDescription(d, dataContext);
                        }
                    }

                    // The InventoryManagement enum value is narrowed to byte for the card column.
                    if (InventoryManagement_NotEmpty)
                        xlArticle.Twr_RozliczMag = (byte)article.InventoryManagement.Value;

                    if (Mobile_NotEmpty)
                        xlArticle.Twr_MobSpr = (byte)(article.Mobile.Value?1:0);

                    // The card changes and the group rename run inside one scope. Complete is
                    // reached only if both succeed; otherwise the scope is left incomplete and
                    // enlisted work is rolled back when it is disposed.
                    using (TransactionScope tr = new TransactionScope())
                    {
                        dataContext.SubmitChanges();
                        // Aktualizuje nazwę grupy towarowej
                        if (UpdateArticleGroup)
                        {
                            // The doubled braces leave literal {0} and {1} placeholders in the
                            // text for ExecuteCommand to fill with the name and code. Only the
                            // article type number is put into the string itself.
                            AxcDatabaseService.ExecuteCommand(
                                $@"UPDATE [CDN].[TwrGrupy]
                                            SET TwG_Nazwa = {{0}}
                                            WHERE TwG_Kod = {{1}} AND TwG_GIDTyp = {(int)AxcArticleTypes.Article}", article.Name, article.Code);
                        }
                        tr.Complete();

                        // ustawiamy GID na podstawie towaru.
                        article.GID.GIDFirma = xlArticle.Twr_GIDFirma.Value;
                        article.GID.GIDTyp = Convert.ToInt16(xlArticle.Twr_GIDTyp.Value);
                        article.GID.GIDNumer = xlArticle.Twr_GIDNumer;
                        article.GID.GIDLp = xlArticle.Twr_GIDLp.Value;
                    }
                }

                // Sends whatever is still pending, such as product manager, country or the queued
                // removal of the old group link, even when the block above did not run.
                dataContext.SubmitChanges();

                // The default supplier is set by raw SQL outside this context, using the GIDNumer
                // settled above.
                if (article.SupplierId != null)
                    SetArticleSupplierDefault(article.GID.GIDNumer, article.SupplierId.Value);


                // Additional group paths are processed as in Add: each path is ensured and linked,
                // and a group id of -1 throws.
                if (article.AdditionalGroupPaths != null && article.AdditionalGroupPaths.Any())
                {

                    foreach (var additionalGroupPath in article.AdditionalGroupPaths)
                    {
                        int groupId = -1;

                        AxcArticleGroupService.AddArticleGroupPath(additionalGroupPath.Name, additionalGroupPath.Code, additionalGroupPath.Path, out groupId);

                        if (groupId > -1)
                        {
                            AxcArticleGroupService.AddArticleToGroup(article.GID.GIDNumer, groupId);
                        }
                        else
                            throw new Exception($"Błąd dodawania ścieżki grupy, Kod: '{additionalGroupPath.Code}', Sciezka: '{additionalGroupPath.Path}'");
                    }
                }
            }
        }

        /// <summary>
        /// Public entry that resolves the article by code and changes its default group, given
        /// either a group name or an id (the id wins). On success it submits the new default and
        /// any new group link. Inside one transaction scope it then deletes the link to the
        /// previous default group with raw SQL. It throws when the article is missing, and when the
        /// helper returns false (nothing given, or a group not found while Validate_ArticleGroup is
        /// false).
        /// </summary>
        public static void SetDefaultArticleGroup(string defaultGroupName, int? DefaultGroupId, string articleCode)
        {
            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                TwrKarty xlArticle = dataContext.TwrKarties.Where(atr => atr.Twr_Kod == articleCode).FirstOrDefault();

                // A card with GIDNumer 0 or less is treated the same as a missing card.
                if (xlArticle != null && xlArticle.Twr_GIDNumer > 0)
                {
                    if (SetDefaultArticleGroup(dataContext, defaultGroupName, DefaultGroupId, new AxcSID()
                    {
                        Code = xlArticle.Twr_Kod,
                        GIDFirma = xlArticle.Twr_GIDFirma.Value,
                        GIDLp = xlArticle.Twr_GIDLp.Value,
                        GIDNumer = xlArticle.Twr_GIDNumer,
                        GIDTyp = xlArticle.Twr_GIDTyp.Value,
                        Name = xlArticle.Twr_Nazwa
                    }, out TwrGrupy oldArticleGroupRelation))
                    {
                        using (TransactionScope tr = new TransactionScope())
                        {
                            // Submits the new TwrGrupy link and the changed TwrGrupyDom row before
                            // the old link is removed, so both run under the same scope.
                            dataContext.SubmitChanges();

                            if (oldArticleGroupRelation != null)
                            {
                                // Deletes the old link by article code, article type and the old
                                // group's firma, number and Lp; the doubled braces leave {0} to
                                // {3} for ExecuteCommand to fill.
                                AxcDatabaseService.ExecuteCommand(
                                            $@"DELETE FROM [CDN].[TwrGrupy] 
                                                    WHERE 
                                                    TwG_Kod = {{0}} 
                                                    AND TwG_GIDTyp  = {(int)AxcArticleTypes.Article} 
                                                    AND TwG_GrOFirma = {{1}}
                                                    AND TwG_GrONumer = {{2}}
                                                    AND TwG_GrOLp = {{3}}", oldArticleGroupRelation.TwG_Kod, oldArticleGroupRelation.TwG_GrOFirma, oldArticleGroupRelation.TwG_GrONumer, oldArticleGroupRelation.TwG_GrOLp);
                            }
                            tr.Complete();
                        }
                    }
                    else
                        throw new Exception("Grupa nie została zaktualizowana");
                }
                else
                    throw new Exception($"Brak towaru '{articleCode}'");
            }
        }

        /// <summary>
        /// Ustawia domyślnego dostawcę dla towaru.
        /// </summary>
        /// <param name="articleId">Id towaru</param>
        /// <param name="customerSupplierId">GID.GIDNumer kontrahenta</param>
        public static void SetArticleSupplierDefault(int articleId, int customerSupplierId)
        {
            #region SQL
            // The SQL sets a state: 0 when the supplier has no row for the article, 1 when its row
            // already is the default, 2 when it has a row that is not the default. For state 0 it
            // inserts a supplier row whose Lp is the highest existing Lp + 1 and a zero price row
            // for it, then makes that Lp the default. Example: rows with Lp 1 and 2 give a new row
            // with Lp 3, and Twr_DstDomyslny becomes 3. For state 1 nothing changes.
            string sql = $@"
--DECLARE @ArticleId INT = 1095
--DECLARE @CustomerSupplierId INT = 1

DECLARE @State INT = 0
DECLARE @KodLp SMALLINT = NULL
DECLARE @TwrLp SMALLINT = NULL
/*
0 - nie przypisany
1 - przypisany domyslny
2 - przypisany nie domyslny
*/

/*CZY JEST DOMYSLNY*/
SELECT TOP 1
@State = CASE WHEN TK.Twr_DstDomyslny = TD.TWD_KodLp AND TK.Twr_DstDomyslny > 0 THEN 1 ELSE 2 END ,
@KodLp = TD.TWD_KodLp,
@TwrLp = TD.TWD_TwrLp
FROM CDN.TwrKarty TK WITH(NOLOCK)
JOIN CDN.TwrDost TD WITH(NOLOCK) ON TD.TWD_KntNumer = @CustomerSupplierId AND TD.TWD_TwrNumer = TK.Twr_GIDNumer AND TWD_KlasaKnt = 8
WHERE TK.Twr_GIDNumer = @ArticleId

IF (@State = 0)
BEGIN
     SELECT @KodLp = ISNULL(MAX(TWD_TwrLp), 0) + 1 FROM cdn.TwrDost WHERE TWD_TwrNumer=@ArticleId AND TWD_KlasaKnt =8

    SET @TwrLp = @KodLp

    INSERT INTO [CDN].[TwrDost]
               ([TWD_TwrTyp]
               ,[TWD_TwrFirma]
               ,[TWD_TwrNumer]
               ,[TWD_TwrLp]
               ,[TWD_KntTyp]
               ,[TWD_KntFirma]
               ,[TWD_KntNumer]
               ,[TWD_KntLp]
               ,[TWD_KodTyp]
               ,[TWD_KodFirma]
               ,[TWD_KodNumer]
               ,[TWD_KodLp]
               ,[TWD_KlasaKnt]
               ,[TWD_Cena]
               ,[TWD_Waluta]
               ,[TWD_NrKursu]
               ,[TWD_DataAkt]
               ,[TWD_Czas]
               ,[TWD_Notatki]
               ,[TWD_Pozycja]
               ,[TWD_KodDodatkowyKnt]
               ,[TWD_NazwaKnt])
         VALUES
               ({(short)AxcArticleTypes.Article}--<TWD_TwrTyp, smallint,>
               , [CDN].[GIDFirma] ()--<TWD_TwrFirma, int,>
               ,@ArticleId--<TWD_TwrNumer, int,>
               ,@KodLp--<TWD_TwrLp, smallint,>
               ,{(short)GIDTypes.Customer}--<TWD_KntTyp, smallint,>
               , [CDN].[GIDFirma] ()--<TWD_KntFirma, int,>
               ,@CustomerSupplierId--<TWD_KntNumer, int,>
               ,0--<TWD_KntLp, smallint,>
               ,16--<TWD_KodTyp, smallint,>
               ,[CDN].[GIDFirma] ()--<TWD_KodFirma, int,>
               ,@ArticleId--<TWD_KodNumer, int,>
               ,@KodLp--<TWD_KodLp, smallint,>
               ,{(int)AxcTwdKlasyKnt.KSCDostawca}--<TWD_KlasaKnt, smallint,> dostawca
               ,0--<TWD_Cena, decimal(15,4),>
               ,'PLN'--<TWD_Waluta, varchar(3),>
               ,1--<TWD_NrKursu, smallint,>
               ,DATEDIFF(d,CONVERT(DATETIME,'1800-12-28',120),CONVERT(DATETIME,current_timestamp))--<TWD_DataAkt, int,>
               ,0--<TWD_Czas, int,>
               ,''--<TWD_Notatki, varchar(200),>
               ,@KodLp--<TWD_Pozycja, smallint,>
               ,''--<TWD_KodDodatkowyKnt, varchar(40),>
               ,''--<TWD_NazwaKnt, varchar(255),>
               )

              
    INSERT INTO [CDN].[TwrDostCeny]
               ([TDC_TwdId]
               ,[TDC_Cena]
               ,[TDC_Waluta]
               ,[TDC_NrKursu]
               ,[TDC_DataOd]
               ,[TDC_CzasModyfikacji])
         VALUES
               (SCOPE_IDENTITY()
               ,0--<TDC_Cena, decimal(15,4),>
               ,'PLN'--<TDC_Waluta, varchar(3),>
               ,1--<TDC_NrKursu, smallint,>
               ,DATEDIFF(d,CONVERT(DATETIME,'1800-12-28',120),CONVERT(DATETIME,current_timestamp))
               ,DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,current_timestamp)))
END

IF (@State = 2 AND @KodLp<=0)
BEGIN       
   UPDATE cdn.TwrDost SET TWD_KodLp=TWD_TwrLp WHERE TWD_KntNumer=@CustomerSupplierId and TWD_TwrNumer=@ArticleId AND TWD_KlasaKnt={(int)AxcTwdKlasyKnt.KSCDostawca}
END

IF (@TwrLp>0 AND (@State = 0 OR @State = 2 ))
BEGIN
   UPDATE cdn.TwrKarty SET Twr_DstDomyslny=@TwrLp WHERE Twr_GIDNumer=@ArticleId
END
";
            #endregion

            // The article and supplier ids go in as SQL parameters; only the enum constants are
            // put into the SQL text itself.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArticleId", articleId),
                new SqlParameter("@CustomerSupplierId", customerSupplierId)                
            };

            AxcDatabaseService.ExecuteCommand(sql, parameters);

        }

        /// <summary>
        /// Ustala domyślną ścieżkę grupy towarowej dla podanego towaru.
        /// </summary>
        /// <param name="DefaultGroupName">Nazwa grupy towarowej.</param>
        /// <param name="articleISID">IS identyfikator towaru.</param>
        static bool SetDefaultArticleGroup(DataClassesXLDataContext dataContext, string DefaultGroupName, int? DefaultGroupId, AxcSID articleISID, out TwrGrupy oldArticleGroupRelation)
        {
            // Works only on the given context and submits nothing; the caller must call
            // SubmitChanges and remove oldArticleGroupRelation. It returns true when the group was
            // resolved, including when it already was the default, and false when neither a name
            // nor an id was given. It also returns false when the group is not found and
            // Validate_ArticleGroup is false.
            oldArticleGroupRelation = null;

            // Domyślna grupa towarowa
            if (!string.IsNullOrWhiteSpace(DefaultGroupName) || DefaultGroupId.HasValue)
            {
                AxcGID groupGID = null;

                // A group id takes precedence; the name lookup is used only when no id is given.
                if (DefaultGroupId.HasValue)
                    groupGID = AxcArticleGroupService.GetArticleGroupGIDById(DefaultGroupId.Value);
                else
                    groupGID = AxcArticleGroupService.GetArticleGroupGID(DefaultGroupName);

                if (groupGID != null)
                {
                    // Reads the default-group row for this article code and the article type.
                    TwrGrupyDom defaultGroup = dataContext.TwrGrupyDoms.Where(gd => gd.TGD_Kod == articleISID.Code && gd.TGD_GIDTyp == (short)AxcArticleTypes.Article).FirstOrDefault();

                    //stara grupa musi zostac usunięta
                    if (defaultGroup.TGD_GrOFirma == groupGID.GIDFirma &&
                        (defaultGroup.TGD_GrOLp ?? (int?)null) == groupGID.GIDLp &&
                        defaultGroup.TGD_GrONumer == groupGID.GIDNumer &&
                        (defaultGroup.TGD_GrOTyp ?? (int?)null) == groupGID.GIDTyp)
                    { }
                    else
                    {
                        // Inserts a link between the article and the new group only if no such
                        // link exists, so running this twice does not create duplicates.
                        if (!dataContext.TwrGrupies.Where(twrGroup => twrGroup.TwG_Kod == articleISID.Code
                            && twrGroup.TwG_GrOFirma == groupGID.GIDFirma
                            && (int?)twrGroup.TwG_GrOLp == (int?)groupGID.GIDLp
                            && twrGroup.TwG_GrONumer == groupGID.GIDNumer
                            && twrGroup.TwG_GrOTyp == groupGID.GIDTyp).Any())
                        {
                            dataContext.TwrGrupies.InsertOnSubmit(new TwrGrupy()
                            {
                                TwG_GIDTyp = articleISID.GIDTyp,
                                TwG_GIDFirma = articleISID.GIDFirma,
                                TwG_GIDNumer = articleISID.GIDNumer,
                                TwG_GIDLp = articleISID.GIDLp,
                                TwG_GrOTyp = groupGID.GIDTyp,
                                TwG_GrOFirma = groupGID.GIDFirma,
                                TwG_GrONumer = groupGID.GIDNumer,
                                TwG_GrOLp = groupGID.GIDLp,
                                TwG_Kod = articleISID.Code,
                                TwG_Nazwa = articleISID.Name
                            });
                        }

                        // Finds the link to the previous default group; SingleOrDefault throws if
                        // more than one row matches, and gives null if none does.
                        oldArticleGroupRelation = dataContext.TwrGrupies.Where(
                                        twrGroup => twrGroup.TwG_Kod == articleISID.Code
                                            && twrGroup.TwG_GrOFirma == defaultGroup.TGD_GrOFirma
                                            && (int?)twrGroup.TwG_GrOLp == defaultGroup.TGD_GrOLp
                                            && twrGroup.TwG_GrONumer == defaultGroup.TGD_GrONumer
                                            && (int?)twrGroup.TwG_GrOTyp == defaultGroup.TGD_GrOTyp
                                            && twrGroup.TwG_GIDTyp == (short)AxcArticleTypes.Article
                            ).SingleOrDefault();

                        // Points the default-group row at the new group; the change stays pending
                        // in the context.
                        defaultGroup.TGD_GrOFirma = groupGID.GIDFirma;
                        defaultGroup.TGD_GrOLp = (short)groupGID.GIDLp;
                        defaultGroup.TGD_GrONumer = groupGID.GIDNumer;
                        defaultGroup.TGD_GrOTyp = groupGID.GIDTyp;
                    }
                    // Also returned when the group is already the default, in which case nothing
                    // is changed and oldArticleGroupRelation stays null.
                    return true;
                }
                else if (Validate_ArticleGroup)
                    throw new Exception($"Brak grupy towarowej: '{DefaultGroupName}'");
            }
            return false;
        }

        /// <summary>
        /// Zwraca listę jednostek miary, która zawiera jednostki ze słwonika i jednostki dodatkowe towaru.
        /// </summary>
        /// <param name="articleGIDNumber">GIDNumer towaru</param>
        /// <returns>Lista jednostek</returns>
        public static List<string> GetArticleUnitList(int articleGIDNumber)
        {
            // Joins the card's base unit with the article's extra units, trimmed. Union drops
            // duplicates and keeps first-seen order; example: base "szt" and extras "szt", "kg"
            // give ["szt", "kg"]. An unknown article gives an empty list.
            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                // jednostki ze słownika.
                var baseArticleUnitList = dataContext.TwrKarties.Where(article => article.Twr_GIDNumer == articleGIDNumber).Select(article => article.Twr_Jm.Trim()).ToList();
                // dodatkowe jednostki miary towaru.
                var dictionaryArticleUnitList = dataContext.TwrJms.Where(articleUnit => articleUnit.TwJ_TwrNumer == articleGIDNumber).Select(articleUnit => articleUnit.TwJ_JmZ.Trim()).ToList();
                return baseArticleUnitList.Union(dictionaryArticleUnitList).ToList();
            }
        }

        /// <summary>
        /// Ustawia dla podanych towarów kody EAN.
        /// </summary>
        /// <param name="articleEANList">Lista kodów EAN towarów</param>
        public static List<KeyValuePair<int, string>> UpdateArticleEANs(List<AxcArticleEAN> articleEANList)
        {
            // Handles EANs grouped by article code, each group in its own data context and its own
            // SubmitChanges, so one bad group does not stop the others. The returned list holds
            // (Lp, message) for each rejected line; an empty list means every group was written.
            // For a good group, codes that are not listed are updated or inserted. Existing codes
            // of the main kind that are missing from the input are deleted.
            var result = new List<KeyValuePair<int, string>>();

            if (articleEANList == null || !articleEANList.Any())
                return result;

            List<string> baseUnitNames = null;
            foreach (var eGroup in articleEANList.GroupBy(ean => ean.ArticleCode).Select(eanGroup => eanGroup))
            {
                #region Sprawdzanie poprawności danych wejściowych
                using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
                {

                    var eanGroupValues = eGroup.ToList();

                    // A GIDNumer of 0 means no card has this code, and every line of the group
                    // gets its own error.
                    int articleGIDNumber = dataContext.TwrKarties.Where(a => a.Twr_Kod == eGroup.Key).Select(a => a.Twr_GIDNumer).FirstOrDefault();
                    if (articleGIDNumber == 0)
                    {
                        foreach (var e in eanGroupValues)
                            result.Add(new KeyValuePair<int, string>(e.Lp, $"Brak towaru o kodzie '{e.ArticleCode}'"));
                        continue;
                    }
                    // Blank or already-used EANs reject the whole group, and nothing from it is
                    // written.
                    var validateEanGroupResult = ValidateArticleEANsGroup(eanGroupValues);

                    if (validateEanGroupResult.Any())
                    {
                        result.AddRange(validateEanGroupResult);
                        continue;
                    }

                    // Exactly one default per article: the first line marked Default keeps it and
                    // every other line is cleared. With none marked, the first line becomes the
                    // default. Example: Default flags false, true, true become false, true, false.
                    AxcArticleEAN firstDefaultEAN = eanGroupValues.FirstOrDefault(e => e.Default);

                    if (firstDefaultEAN != null)
                        eanGroupValues.ForEach(e => e.Default = (e == firstDefaultEAN));
                    else
                        eanGroupValues.FirstOrDefault().Default = true;

                    #endregion

                    // Loads the existing main-kind codes once; they decide below between update,
                    // insert and delete.
                    List<TwrKody> exEANList = dataContext.TwrKodies.Where(ae => ae.TwrKarty.Twr_Kod == eGroup.Key && ae.TwK_Rodzaj == (byte)AxcTwkRodzaj.Main).ToList();
                    baseUnitNames = GetArticleUnitList(articleGIDNumber);

                    bool validateUnitSuccess = true;

                    foreach (AxcArticleEAN articleEAN in eanGroupValues)
                    {
                        // An EAN unit must be the article's base unit or one of its extra units.
                        // The first bad unit stops the loop, and the group's queued inserts and
                        // updates are never submitted.
                        if (!baseUnitNames.Contains(articleEAN.Unit))
                        {
                            result.Add(new KeyValuePair<int, string>(articleEAN.Lp, $"Brak jednostki '{articleEAN.Unit}' w słowniku, dla towaru: '{articleEAN.ArticleCode}'"));
                            validateUnitSuccess = false;
                            break;
                        }

                        // An existing code is matched on both code type and code text; the same
                        // text under another type is treated as a new code.
                        TwrKody exEAN = exEANList.FirstOrDefault(ce => (int?)ce.TwK_TypKodu == (int)articleEAN.Type && ce.TwK_Kod == articleEAN.EAN);

                        if (exEAN != null)
                        {
                            UpdateEANValues(exEAN, articleEAN);
                        }
                        else
                        {
                            // New codes get kind 0 and the article number; UpdateEANValues then
                            // fills description, time, default and unit.
                            TwrKody newEAN = new TwrKody()
                            {
                                TwK_Kod = articleEAN.EAN,
                                TwK_TypKodu = (byte)articleEAN.Type,
                                TwK_Rodzaj = 0,
                                TwK_TwrNumer = articleGIDNumber,
                                TwK_Pochodzenie = (byte)0
                            };

                            UpdateEANValues(newEAN, articleEAN);

                            dataContext.TwrKodies.InsertOnSubmit(newEAN);
                        }
                    }

                    if (validateUnitSuccess)
                    {
                        // Deletes stored codes whose type and text pair is not in the input, so
                        // the input list becomes the full set for this article.
                        var eansToDelete = exEANList.Where(ce => !eanGroupValues.Any(e => (int)e.Type == (int?)ce.TwK_TypKodu && e.EAN == ce.TwK_Kod));
                        dataContext.TwrKodies.DeleteAllOnSubmit(eansToDelete);
                        dataContext.SubmitChanges();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sprawdza poprawność podanej listy kodów EAN.
        /// </summary>
        static List<KeyValuePair<int, string>> ValidateArticleEANsGroup(List<AxcArticleEAN> eanList)
        {
            // Returns (Lp, message) errors for one article's EANs. Blank EANs are reported first
            // and end the check, without a database query. Otherwise each EAN that is already
            // stored as a main-kind code of a different article is reported.
            var result = new List<KeyValuePair<int, string>>();

            if (eanList == null || !eanList.Any())
                return result;

            var validEanValues = eanList.Where(e => string.IsNullOrWhiteSpace(e.EAN));



            if (validEanValues.Any())
            {
                foreach (var e in validEanValues)
                {
                    result.Add(new KeyValuePair<int, string>(e.Lp, "Kod EAN nie może być pusty."));
                }

                return result;
            }

            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                var eanValues = eanList.Select(e => e.EAN);
                // All lines of a group share one article code, so the first one stands for the
                // group when codes of other articles are searched.
                string codeGroup = eanList.Select(e => e.ArticleCode).FirstOrDefault();

                // The query is deferred and runs in the loop below while the context is still
                // open.
                var eans = dataContext.TwrKodies
                                      .Where(twrKod => twrKod.TwK_Rodzaj == (int)AxcTwkRodzaj.Main
                                                      && eanValues.Contains(twrKod.TwK_Kod)
                                                      && twrKod.TwrKarty.Twr_Kod != codeGroup)
                                      .Select(twrKod => new Tuple<string, string>(twrKod.TwK_Kod, twrKod.TwrKarty.Twr_Kod));

                foreach (var e in eans)
                {
                    // When an EAN appears more than once in the input, the error uses the Lp of
                    // its first line.
                    int lineNumber = eanList.Where(ean => ean.EAN == e.Item1)
                                            .Select(ean => ean.Lp)
                                            .FirstOrDefault();

                    result.Add(new KeyValuePair<int, string>(lineNumber, $"Kod EAN '{e.Item1}' został już przypisany do towaru '{e.Item2}'."));
                }
            }

            return result;
        }

        /// <summary>
        /// Ustawia wartości w bazie danych dla kodu EAN na podstawie wartości pobranych z klasy.
        /// </summary>
        /// <param name="dbEAN">Kod EAN z bazy danych</param>
        /// <param name="articleEAN">Kod EAN</param>
        static void UpdateEANValues(TwrKody dbEAN, AxcArticleEAN articleEAN)
        {
            // A null description keeps the stored text, or sets an empty string when there is
            // none. The modification time is stamped on every call.
            if (articleEAN.Description == null)
            {
                if (dbEAN.TwK_Opis == null)
                    dbEAN.TwK_Opis = string.Empty;
            }
            else
                dbEAN.TwK_Opis = articleEAN.Description;

            dbEAN.TwK_CzasModyfikacji = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();

            dbEAN.TwK_Domyslny = (byte)(articleEAN.Default ? 1 : 0);

            dbEAN.TwK_Jm = articleEAN.Unit;
        }

        /// <summary>
        /// Zwraca listę towarów, które nie posiadają sprecyzowanej podgrupy typu 16 na podstawie slownika grupy towarów
        /// </summary>
        public static EnumerableRowCollection<AxcSID> GetArticleWithMainGroupOnlyERC()
        {
            // Lists non-archived articles that have no group row with GIDTyp 16 and a group number
            // above 0. Each row becomes an AxcSID whose GIDTyp is always the article type. The
            // rows are projected lazily, and null is returned when GetDataTable returns null.
            var result = AxcDatabaseService.GetDataTable(@"select Twr_GIDFirma, Twr_GIDNumer, Twr_Kod , Twr_Nazwa
                            from cdn.TwrKarty 
                            where Twr_Archiwalny = 0 and Twr_GIDNumer not in
	                        (select Twr_GIDNumer 
	                        from cdn.twrkarty 
	                        join  cdn.twrgrupy grupa on Twr_GIDTyp=grupa.TWG_GIDTyp AND Twr_GIDNumer=grupa.TWG_GIDNumer and grupa.TWG_GIDTyp=16 
	                        where twr_archiwalny = 0 and TwG_GrONumer >0)");

            if (result != null)
            {
                return result.AsEnumerable().Select(dr =>
                    new AxcSID()
                    {
                        Code = dr.Field<string>("Twr_Kod"),
                        Name = dr.Field<string>("Twr_Nazwa"),
                        GIDNumer = dr.Field<int>("Twr_GIDNumer"),
                        GIDTyp = (int)AxcArticleTypes.Article,
                        GIDFirma = dr.Field<int>("Twr_GIDFirma")
                    });
            }
            else
                return null;
        }

        /// <summary>
        /// Wyszukuje towar i zwraca jego GID na podstawie kodu.
        /// </summary>
        /// <param name="articleCode">Kod towaru.</param>
        /// <returns>GID towaru.</returns>
        public static AxcGID GetArticleGidByCode(string articleCode)
        {
            // Returns null when no card has this code; the nullable GID columns are unwrapped with
            // .Value in the projection.
            AxcGID gid = null;
            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                gid =
                     dataContext
                        .TwrKarties
                        .Where(twr => twr.Twr_Kod == articleCode)
                        .Select(twr => new AxcGID()
                        {
                            GIDFirma = twr.Twr_GIDFirma.Value,
                            GIDLp = twr.Twr_GIDLp.Value,
                            GIDNumer = twr.Twr_GIDNumer,
                            GIDTyp = twr.Twr_GIDTyp.Value
                        }).FirstOrDefault();
            }
            return gid;
        }

        /// <summary>
        /// Wyszukuje towar i zwraca jego kod na podstawie GID.
        /// </summary>
        /// <param name="gid">GID towaru.</param>
        /// <returns>Kod towaru.</returns>
        public static string GetArticleCodeByGid(AxcGID gid)
        {
            // Matches on GIDNumer and GIDTyp only, and returns null for a null GID or when nothing
            // matches.
            if (gid == null)
                return null;

            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                return dataContext.TwrKarties.Where(twr => twr.Twr_GIDNumer == gid.GIDNumer &&
                                                                twr.Twr_GIDTyp == gid.GIDTyp).Select(twr => twr.Twr_Kod).FirstOrDefault();
            }

        }

        /// <summary>
        /// Finds a card by code or by the card's own EAN column, whichever matches first; a blank
        /// argument takes no part in the match. Both blank gives null.
        /// </summary>
        public static TwrKarty GetArticleByCodeOrEAN(string articleCode, string ean)
        {
            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                return dataContext.TwrKarties.Where(twr => !string.IsNullOrWhiteSpace(articleCode) && twr.Twr_Kod == articleCode
                                                            || !string.IsNullOrWhiteSpace(ean) && twr.Twr_Ean == ean).FirstOrDefault();
            }
        }

        /// <summary>
        /// Replaces the article's whole flag value. Example: [New, Sale] gives 2 | 32 = 34; any
        /// list containing None stores 0. When no application row exists, one is created with this
        /// method's fixed defaults and submitted in its own context. An empty or null list changes
        /// nothing.
        /// </summary>
        public static void SetArticleFlags(int articleGidNumber, List<TapFlagiValues> flags)
        {
            if (flags == null || flags.Count == 0) return;

            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                var article = dataContext.TwrAplikacjes.Where(ap => ap.TAP_ObiTyp == (int)AxcArticleTypes.Article && ap.TAP_ObiNumer == articleGidNumber).FirstOrDefault();

                int newFlags = 0;

                if (!flags.Contains(TapFlagiValues.None))
                {
                    foreach (TapFlagiValues flag in flags)
                        newFlags |= (int)flag;
                }

                if (article == null)
                {
                    article = new TwrAplikacje();

                    article.TAP_ObiNumer = articleGidNumber;
                    article.TAP_ObiTyp = (int)AxcArticleTypes.Article;
                    article.TAP_iMall = 0;
                    article.TAP_GrupaiMall = 0;
                    article.TAP_Status = 0;
                    article.TAP_Dostepnosc = 0;
                    article.TAP_KontrolaStanow = 1;
                    article.TAP_PodlegaRabatowaniu = 0;
                    article.TAP_IndywKosztDst = 0;
                    article.TAP_Flagi = newFlags;
                    article.TAP_CzasModyfikacji = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                    article.TAP_KosztDstWartosc = 0.0M;
                    dataContext.TwrAplikacjes.InsertOnSubmit(article);
                }
                else
                    article.TAP_Flagi = newFlags;

                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns the id of the dictionary entry under SLS id 103 whose text equals the name
        /// exactly, or null for a blank or unknown name.
        /// </summary>
        public static int? GetArticleBrandIdByName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;

            int? result = null;

            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                result = dataContext.Slownikis.Where(sl => sl.SLW_SLSId == 103 && sl.SLW_WartoscS == name).Select(sl => (int?)sl.SLW_ID).FirstOrDefault();
            }

            return result;
        }

        /// <summary>
        /// Returns the id of an existing brand with this name, or adds one under the same SLS id
        /// 103 that GetArticleBrandIdByName searches. The new id is taken as the highest id in the
        /// table + 1, and a blank name throws.
        /// </summary>
        public static int AddArticleBrand(string name)
        {
            const int SLW_Predefiniowany = 0;
            const string SLW_Kategoria = "Marki towarów";
            const int SLW_WartoscN1 = 0;
            const int SLW_WartoscN2 = 0;
            const int SLW_WartoscN3 = 0;
            const int SLW_WartoscN4 = 0;
            const int SLW_WartoscL1 = 0;
            const int SLW_WartoscL2 = 0;
            const int SLW_WartoscL3 = 0;
            const string SLW_Konto = "";
            const int SLW_Aktywny = 1;
            const int SLW_Domyslny = 0;
            const int SLW_OptimaId = 0;
            const int SLW_SLSId = 103;
            const int SLW_Archiwalny = 0;

            if (string.IsNullOrWhiteSpace(name))
                throw new Exception("Nazwa marki nie może być pusta");

            int? brandId = GetArticleBrandIdByName(name);

            if (brandId.HasValue)
            {
                return brandId.Value;
            }

            //lp dla nowego słownika
            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                Slowniki item = new Slowniki();

                int newId = dataContext.Slownikis.Max(s => s.SLW_ID);
                item.SLW_ID = newId + 1;
                item.SLW_Predefiniowany = SLW_Predefiniowany;
                item.SLW_Kategoria = SLW_Kategoria;
                item.SLW_WartoscS = name;
                item.SLW_WartoscS1 = string.Empty;
                item.SLW_WartoscS2 = string.Empty;
                item.SLW_Nazwa = string.Empty;
                item.SLW_WartoscN1 = SLW_WartoscN1;
                item.SLW_WartoscN2 = SLW_WartoscN2;
                item.SLW_WartoscN3 = SLW_WartoscN3;
                item.SLW_WartoscN4 = SLW_WartoscN4;
                item.SLW_WartoscL1 = SLW_WartoscL1;
                item.SLW_WartoscL2 = SLW_WartoscL2;
                item.SLW_WartoscL3 = SLW_WartoscL3;
                item.SLW_Konto = SLW_Konto;
                item.SLW_Aktywny = SLW_Aktywny;
                item.SLW_Domyslny = SLW_Domyslny;
                item.SLW_OptimaId = SLW_OptimaId;
                item.SLW_SLSId = SLW_SLSId;
                item.SLW_CzasModyfikacji = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                item.SLW_Archiwalny = SLW_Archiwalny;
                dataContext.Slownikis.InsertOnSubmit(item);
                dataContext.SubmitChanges();

                return item.SLW_ID;
            }
        }

        /// <summary>
        /// Updates the first short-description row found for the article, whatever its language; a
        /// null text is stored as empty. A row with language 0 is created only when no row exists
        /// and the text is not blank.
        /// </summary>
        public static void SaveArticleShortAppDescription(string description, int articleGidNumber)
        {
            using (var dataContext = AxcDatabaseService.GetXLDataBase(false))
            {
                var item = dataContext.TwrAplikacjeOpisies.Where(ad => ad.TPO_ObiNumer == articleGidNumber && ad.TPO_ObiTyp == (int)AxcArticleTypes.Article).FirstOrDefault();

                if (item != null)
                {
                    item.TPO_OpisKrotki = description ?? string.Empty;
                }
                else if (!string.IsNullOrWhiteSpace(description))
                {
                    item = new TwrAplikacjeOpisy();

                    item.TPO_ObiNumer = articleGidNumber;
                    item.TPO_ObiTyp = (int)AxcArticleTypes.Article;
                    item.TPO_JezykId = 0;
                    item.TPO_TytulStrony = string.Empty;
                    item.TPO_SlowaKluczowe = string.Empty;
                    item.TPO_OpisKrotki = description;
                    item.TPO_MetaOpis = string.Empty;
                    item.TPO_Url = string.Empty;
                    item.TPO_SlowaKluczoweW = string.Empty;

                    dataContext.TwrAplikacjeOpisies.InsertOnSubmit(item);
                }

                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Trims the given value and compares it with the card's EAN column, not with the separate
        /// code table used by UpdateArticleEANs; null input returns null.
        /// </summary>
        public static string GetArticleCodeByEan(string ean)
        {
            if (ean == null)
                return null;

            using (var dataContext = AxcDatabaseService.GetXLDataBase())
            {
                return dataContext.TwrKarties.Where(twr => twr.Twr_Ean == ean.Trim()).Select(twr => twr.Twr_Kod).FirstOrDefault();
            }
        }

        /// <summary>
        /// Metoda aktualizuje opis towaru dla systemu magazynowego
        /// </summary>
        public static void UpdateLanguageDescription(AxcArticleLanguageDescription desc, DataClassesXLDataContext context)
        {
            // For one language it writes three things: the name translation (field 2), the long
            // description row and the short-description row. Each is inserted when missing, or
            // updated only where the model value is not null. A null context opens a new one. A
            // given context is shared with the caller, so the final SubmitChanges also sends the
            // caller's pending changes.
            if (desc == null) return;

            DataClassesXLDataContext dataContext = null;

            if (context == null)
                dataContext = AxcDatabaseService.GetXLDataBase(false);
            else
                dataContext = context;

            // Resolves the language id from the name, case-insensitively, only when no id is set;
            // an unknown name leaves the id at 0.
            if (desc.LanguageId == 0 && !string.IsNullOrWhiteSpace(desc.LanguageName))
            {
                desc.LanguageId = SolleVik.Articles.AxcArticleLanguageDescriptionService.GetLanguages().Where(x => x.LanguageName.ToLower() == desc.LanguageName.ToLower()).Select(x => x.LanguageId).FirstOrDefault();
            }


            var translate = dataContext.Tlumaczenias.Where(t => t.TLM_Jezyk == desc.LanguageId && t.TLM_Numer == desc.ArticleId && t.TLM_Typ == (int)AxcArticleTypes.Article && t.TLM_Pole == 2).FirstOrDefault();

            if (translate == null)
            {
                translate = new Tlumaczenia();
                translate.TLM_Jezyk = desc.LanguageId;
                translate.TLM_Lp = 0;
                translate.TLM_Numer = desc.ArticleId;
                translate.TLM_Tekst = desc.Name;
                translate.TLM_Pole = 2; //NazwaTowaru
                translate.TLM_Typ = (int)AxcArticleTypes.Article; //typ towaru
                dataContext.Tlumaczenias.InsertOnSubmit(translate);
            }
            else if (desc.Name != null)
            {
                translate.TLM_Tekst = desc.Name;
            }

            var twrOpis = dataContext.TwrOpisies.Where(tw => tw.TwO_TwrNumer == desc.ArticleId && tw.TwO_TwrTyp == (int)AxcArticleTypes.Article && tw.TwO_Jezyk == desc.LanguageId).FirstOrDefault();

            if (twrOpis == null)
            {
                twrOpis = new TwrOpisy();
                twrOpis.TwO_Jezyk = desc.LanguageId;
                twrOpis.TwO_Opis = desc.Description;
                twrOpis.TwO_TwrFirma = AxcService.GIDFirma;
                twrOpis.TwO_TwrNumer = desc.ArticleId;
                twrOpis.TwO_TwrTyp = (int)AxcArticleTypes.Article;
                twrOpis.TwO_TwrLp = 0;
                twrOpis.TwO_TwrTyp = (int)AxcArticleTypes.Article;
                twrOpis.TwO_Typ = (byte)0;
                twrOpis.TwO_CzasModyfikacji = 0;
                dataContext.TwrOpisies.InsertOnSubmit(twrOpis);
            }
            else if (desc.Description != null)
            {
                twrOpis.TwO_Opis = desc.Description;
            }


            // When the short-description row is missing it is created with empty SEO fields and
            // the model's ShortDescription, even when that is null.
            var opis = dataContext.TwrAplikacjeOpisies.Where(ta => ta.TPO_JezykId == desc.LanguageId && ta.TPO_ObiNumer == desc.ArticleId && ta.TPO_ObiTyp == (int)AxcArticleTypes.Article).FirstOrDefault();

            if (opis == null)
            {
                TwrAplikacjeOpisy desc1 = new TwrAplikacjeOpisy();
                desc1.TPO_ObiNumer = desc.ArticleId;
                desc1.TPO_ObiTyp = (int)AxcArticleTypes.Article;
                desc1.TPO_JezykId = desc.LanguageId;
                desc1.TPO_TytulStrony = string.Empty;
                desc1.TPO_SlowaKluczowe = string.Empty;
                desc1.TPO_OpisKrotki = desc.ShortDescription;
                desc1.TPO_MetaOpis = string.Empty;
                desc1.TPO_Url = string.Empty;
                desc1.TPO_SlowaKluczoweW = string.Empty;
                dataContext.TwrAplikacjeOpisies.InsertOnSubmit(desc1);

            }
            else if (desc.ShortDescription != null)
            {
                opis.TPO_OpisKrotki = desc.ShortDescription;
            }

            dataContext.SubmitChanges();

            return;
        }

        public static byte[] GetArticleImageData(int articleId)
        {
            // Selects one binary record of type 326 or 342 linked to the article, only when the
            // article's attribute named 'Wyświetlaj_zdjęcie' has the value 'TAK'. The article id
            // is an int put straight into the SQL text.
            string sqlAllPictures = $@"
            select TOP 1
            	DAB_Dane
            	,DAB_Rozmiar
            from
            	 cdn.DaneObiekty
            left join cdn.DaneBinarne
            	on DaneBinarne.DAB_ID = DaneObiekty.DAO_DABId AND (DAB_TypId = 326 OR DAB_TypId = 342)
			left join cdn.AtrybutyKlasy with(nolock)
				on AtrybutyKlasy.AtK_Nazwa = 'Wyświetlaj_zdjęcie'
            left join cdn.Atrybuty as pictureDisplay with(nolock)
            	on pictureDisplay.Atr_ObiTyp = {(int)AxcArticleTypes.Article} and pictureDisplay.Atr_ObiNumer = {articleId} and pictureDisplay.Atr_AtkId = AtrybutyKlasy.AtK_ID
            WHERE 
            	DaneObiekty.DAO_ObiTyp = {(int)AxcArticleTypes.Article} AND DaneObiekty.DAO_ObiNumer = {articleId} AND pictureDisplay.Atr_Wartosc = 'TAK'
            ";

            var dt = AxcDatabaseService.GetDataTable(sqlAllPictures);

            // No matching row, or no table, means no image, and null is returned.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            var row = dt.Rows[0];

            var compressedData = row.Field<byte[]>("DAB_Dane");
            var size = row.Field<int?>("DAB_Rozmiar");

            // A null stored size is passed on as 0 to the decompression step.
            return AxcBinaryDataService.GetDecompressedBinaryData(compressedData, size.GetValueOrDefault());
        }

        /// <summary>
        /// Reads the card's default sales VAT group, rate and flag for the exact GID, as SQL
        /// parameters; null when no card matches.
        /// </summary>
        public static AxcVatRate GetArticleDefaultVatSales(AxcGID axcGID)
        {
            var articleSql = @"SELECT TOP (1) 
                          [Twr_GrupaPodSpr]
                          ,[Twr_StawkaPodSpr]
                          ,[Twr_FlagaVatSpr]
                      FROM [CDN].[TwrKarty] WITH(NOLOCK)
                      WHERE [Twr_GIDNumer] = @ObiNumer  AND [Twr_GIDTyp] = @ObiTyp AND [Twr_GIDFirma] = @ObiFirma";

            var parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@ObiTyp", axcGID.GIDTyp));
            parameters.Add(new SqlParameter("@ObiNumer", axcGID.GIDNumer));
            parameters.Add(new SqlParameter("@ObiFirma", axcGID.GIDFirma));

            var dtKarty = AxcDatabaseService.GetDataTable(articleSql, parameters);

            if (dtKarty != null && dtKarty.Rows != null && dtKarty.Rows.Count > 0)
            {
                return new AxcVatRate
                {
                    VatGroup = dtKarty.Rows[0].Field<string>("Twr_GrupaPodSpr"),
                    VatValue = dtKarty.Rows[0].Field<decimal>("Twr_StawkaPodSpr"),
                    VatType = (AxcVatType)dtKarty.Rows[0].Field<byte>("Twr_FlagaVatSpr")
                };
            }

            return null;

        }

        /// <summary>
        /// Same as GetArticleDefaultVatSales, but reads the per-country VAT row for the given
        /// country code; null when that article has no row for the country.
        /// </summary>
        public static AxcVatRate GetArticleDefaultVatByCountry(AxcGID axcGID, string countryISO)
        {
            var articleSql = @"SELECT TOP (1) 
                          [TwV_GrupaPod]
                          ,[TwV_StawkaPod]
                          ,[TwV_FlagaVat]
                      FROM [CDN].[TwrStawkiVAT] WITH(NOLOCK)
                      WHERE [TwV_TwrNumer] = @ObiNumer  AND [TwV_TwrTyp] = @ObiTyp  AND [TwV_TwrFirma] = @ObiFirma AND TwV_Kraj = @Country ";

            var parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@ObiTyp", axcGID.GIDTyp));
            parameters.Add(new SqlParameter("@ObiNumer", axcGID.GIDNumer));
            parameters.Add(new SqlParameter("@ObiFirma", axcGID.GIDFirma));
            parameters.Add(new SqlParameter("@Country", countryISO));
            var dtKarty = AxcDatabaseService.GetDataTable(articleSql, parameters);

            if (dtKarty != null && dtKarty.Rows != null && dtKarty.Rows.Count > 0)
            {
                return new AxcVatRate
                {
                    VatGroup = dtKarty.Rows[0].Field<string>("TwV_GrupaPod"),
                    VatValue = dtKarty.Rows[0].Field<decimal>("TwV_StawkaPod"),
                    VatType = (AxcVatType)dtKarty.Rows[0].Field<byte>("TwV_FlagaVat")
                };
            }

            return null;

        }
    }
}
