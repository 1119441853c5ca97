/*
 * Reads every discount row from the CDN.Rabaty table, joined to customer groups, contractors and
 * articles, and turns each row into a TorvoVel promotion whose customer, article, value, promotion
 * type and priority depend on the row's Rab_Typ code. The three priority enums supply the numeric
 * priorities stamped on those promotions. Rows are collected into one reused list and serialized
 * with Json.NET into numbered files next to the requested path, either in chunks of a fixed size
 * or as a single file. Any exception stops the run, is logged, and is written to an error file
 * named with the same numbering pattern.
 */
using MivoZa;
using TorvoVel.Article;
using TorvoVel.Article.Implementation;
using TorvoVel.Promotions;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Static logger shared by all instances of the partial class; the export method uses it
        /// for the success summary, the optional SQL trace and the exception.
        /// </summary>
        public static readonly ILog logger = new Logger.Logger("EvraTo!AtomStore", true);
        /// <summary>
        /// Static and mutable, so one assignment changes the mode seen by every instance in the
        /// process; it starts as None.
        /// </summary>
        public static CustomerModes CustomerMode = CustomerModes.None;

        public enum CustomerModes
        {
            None = 0,
            BELMETIA = 1
        }

        /// <summary>
        /// Priorities for promotions that apply to every customer; the export uses the first two
        /// values, for Rab_Typ 7 and 8.
        /// </summary>
        private enum PromotionType_Priority_Towaru
        {
            Grupa_Towarowa_Wszyscy_Kontrahenci = 120,
            Jeden_Towar_Wszyscy_Kontrahenci = 110,
            Grupa_Towarowa_Grupa_Kontrahentow = 100,
            Jeden_Towar_Jeden_Kontrahent = 70
        }

        /// <summary>
        /// Priorities for percentage discounts tied to a customer group or a single customer, one
        /// value for each of Rab_Typ 1 to 6. Values 120 and 110 equal the first two values of the
        /// enum above, so promotions from both enums can share a priority.
        /// </summary>
        private enum PromotionType_Priority_Kontrahenta
        {
            Grupa_Kontrahenta_Wszsytkie_Towary = 120,
            Jeden_Kontrahent_Wszystkie_Towary = 110,
            Grupa_Kontrahenta_Grupa_Towarowa = 100,
            Grupa_Kontrahenta_Jeden_Towar = 90,
            Jeden_Kontrahent_Grupa_Towarowa = 80,
            Jeden_Kontrahent_Jeden_Towar = 70
        }

        /// <summary>
        /// Priorities for fixed-price rows, Rab_Typ 11 to 13. These take the value from Rab_Cena
        /// instead of Rab_Rabat and are marked with article Type 3.
        /// </summary>
        private enum PromotionType_Priority_Stala_Cena
        {
            Wszyscy_Kontrahenci = 60,
            Grupa_Kontrahentow = 50,
            Jeden_Kontrahent = 40
        }

        private enum PrintProcesID
        {
            FS = 25004,
            WZ = 25022
        }

        /// <summary>
        /// Exports all discounts as JSON. saveTo is only a name template: output goes to
        /// directory\name_N.ext with N starting at 1. A positive xmlMaxItemsCount caps the
        /// promotions per file, and zero or less writes one file. Errors are caught here and never
        /// reach the caller.
        /// </summary>
        public void generatePromotionListJSON(string saveTo, int packageCount, int xmlMaxItemsCount, DateTime? date)
        {
            // The path is split so each file can get a counter suffix. For example,
            // "C:\out\promo.json" gives directory "C:\out", name "promo" and ext ".json", so the
            // first file is "C:\out\promo_1.json".
            string directory = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string ext = Path.GetExtension(fileName);
            string name = Path.GetFileNameWithoutExtension(fileName);

            // Number of files written so far. It is declared outside the try so the catch block
            // can build the error file name from it.
            int tempSaveFileCounter = 0;

            try
            {
                DateTime startTime = System.DateTime.Now;
                Console.WriteLine(DateTime.Now.ToString() + " Pobieranie promocji...");

                DataTable dt;
                // The using block closes the connection once the table is loaded, so the
                // connection is not held open while rows are converted and files are written.
                using (AdtOdbc2 adt = new AdtOdbc2())
                {
                    // Connects through the ODBC "{SQL Server}" driver with the credentials held on
                    // this instance.
                    adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                    StringBuilder sqlQuery = new StringBuilder();
                    // The query has no WHERE clause, so every discount row is exported.
                    // Rab_PodmiotId is joined to both Grupy and Kontrahenci, so Gru_Nazwa and
                    // Knt_Kod may both be filled for one row; the Rab_Typ branch below decides
                    // which reading of the id is used. WITH(NOLOCK) reads without shared locks, so
                    // rows from uncommitted transactions can appear.
                    sqlQuery.Append(@"SELECT [Rab_RabId]
                              ,[Rab_Typ]
                              ,[Rab_TypCenyNB]
                              ,[Rab_TwrId]
                              ,[Rab_PodmiotTyp]
                              ,[Rab_PodmiotId]
                              ,[Rab_Rabat]
                              ,[Rab_RabatISklep]
                              ,[Rab_Cena]
                              ,[Rab_Waluta]
                              ,[Rab_Opis]
                              , grupyKontrahentow.Gru_Nazwa
                              , kontrahenci.Knt_Kod
                              , towary.Twr_Kod
                              , towary.Twr_Nazwa
                              , towary.Twr_EAN
                          FROM [CDN].[Rabaty] rabaty WITH(NOLOCK)
                          LEFT JOIN CDN.Grupy grupyKontrahentow WITH(NOLOCK) ON grupyKontrahentow.Gru_GruID = rabaty.Rab_PodmiotId
                          LEFT JOIN CDN.Kontrahenci kontrahenci WITH(NOLOCK) ON kontrahenci.Knt_KntId = rabaty.Rab_PodmiotId
                          LEFT JOIN[CDN].Towary towary WITH(NOLOCK) ON towary.Twr_TwrId = rabaty.Rab_TwrId");
                    // When the test-mode setting is on, the full SQL text is written to the log
                    // before it runs.
                    if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - GetArticleQuantityCount: " + sqlQuery.ToString());
                    dt = adt.getDataTable(sqlQuery.ToString());
                }

                // An empty result writes no file, prints a message, and still reaches the summary
                // log, which then reports 0.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Counts rows in the current chunk only. It is reset to 0 after each chunk
                    // file is written.
                    int counter = 0;
                    // One container is reused for every output file; its PromotionList is
                    // reassigned just before each serialization.
                    TorvoVel.Promotions.IPromotions promotions = new TorvoVel.Promotions.Promotions();
                    // The same list object is filled, serialized and cleared for each chunk, so it
                    // never holds more than xmlMaxItemsCount promotions when chunking is on.
                    List<TorvoVel.Promotions.IPromotion> promotionList = new List<TorvoVel.Promotions.IPromotion>();

                    for (int i = 0; i < dt.Rows.Count; ++i)
                    {
                        DataRow row = dt.Rows[i];
                        counter += 1;

                        // Defaults shared by all types. The dates stay at default(DateTime),
                        // priority 0 and PromotionType at its default value until a matching
                        // branch overrides them.
                        var plRow = new TorvoVel.Promotions.Promotion();
                        // The discount id is stored twice, as text in Name and as an integer in
                        // ForeignId; each customer and article created below carries the same
                        // ForeignId.
                        plRow.Name = row.Field<int>("Rab_RabId").ToString();
                        plRow.Description = row.Field<string>("Rab_Opis");
                        plRow.DateStart = default;
                        plRow.DateEnd = default;
                        plRow.PromotionType = default;
                        plRow.Priority = 0;
                        plRow.Active = true;
                        plRow.ForeignId = row.Field<int>("Rab_RabId");
                        // Field<short> needs the column to come back as a 16-bit integer; any
                        // other type throws and ends the whole export through the catch block. The
                        // branches below are separate ifs on distinct values, so at most one of
                        // them runs for a row.
                        short Type = row.Field<short>("Rab_Typ");

                        // Type 1: a customer group with all articles. Rab_PodmiotId is used as the
                        // group id, and the article identification holds -1 and "-1" values in
                        // place of a real article.
                        if (Type == 1)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerGroupId = row.Field<int>("Rab_PodmiotId");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = -1;
                            ai.ArticleCode = "-1";
                            ai.ArticleName = "-1";
                            ai.ArticleEan = "-1";
                            article.Article = ai;

                            // Percentage types take the amount from Rab_Rabat. Field<decimal>
                            // throws if the column is NULL, which would abort the run.
                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            // NetGrossFlag is true only when Rab_TypCenyNB equals 2; every other
                            // value, including 1, gives false.
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            // Article Type is 1 for the percentage types 1 to 8 and 3 for the
                            // fixed-price types 11 to 13.
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.PoProcWszystkimTow;
                            // Priority 120 from the customer enum.
                            plRow.Priority = (int)PromotionType_Priority_Kontrahenta.Grupa_Kontrahenta_Wszsytkie_Towary;
                        }
                        // Type 2: a single customer with all articles. The customer is identified
                        // by Knt_Kod from the Kontrahenci join instead of by id, with priority
                        // 110.
                        if (Type == 2)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = row.Field<string>("Knt_Kod");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = -1;
                            ai.ArticleCode = "-1";
                            ai.ArticleName = "-1";
                            ai.ArticleEan = "-1";
                            article.Article = ai;

                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.PoProcWszystkimTow;
                            plRow.Priority = (int)PromotionType_Priority_Kontrahenta.Jeden_Kontrahent_Wszystkie_Towary;
                        }
                        // Type 3: a customer group with an article group. Rab_TwrId is treated as
                        // a category id, not an article id, so the Towary join columns are ignored
                        // and the article identification stays at the -1 values; priority 100.
                        if (Type == 3)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerGroupId = row.Field<int>("Rab_PodmiotId");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = -1;
                            ai.ArticleCode = "-1";
                            ai.ArticleName = "-1";
                            ai.ArticleEan = "-1";
                            article.Article = ai;

                            article.CategoryId = row.Field<int>("Rab_TwrId");
                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.ZnizkaProcentowa;
                            plRow.Priority = (int)PromotionType_Priority_Kontrahenta.Grupa_Kontrahenta_Grupa_Towarowa;
                        }
                        // Type 4: a customer group with one article. The article identification is
                        // filled from the Towary join; if the join found no article, the code,
                        // name and EAN are null. Priority 90.
                        if (Type == 4)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerGroupId = row.Field<int>("Rab_PodmiotId");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = row.Field<int>("Rab_TwrId");
                            ai.ArticleCode = row.Field<string>("Twr_Kod");
                            ai.ArticleName = row.Field<string>("Twr_Nazwa");
                            ai.ArticleEan = row.Field<string>("Twr_EAN");
                            article.Article = ai;

                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.ZnizkaProcentowa;
                            plRow.Priority = (int)PromotionType_Priority_Kontrahenta.Grupa_Kontrahenta_Jeden_Towar;
                        }
                        // Type 5: a single customer by Knt_Kod with an article category taken from
                        // Rab_TwrId; priority 80.
                        if (Type == 5)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = row.Field<string>("Knt_Kod");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = -1;
                            ai.ArticleCode = "-1";
                            ai.ArticleName = "-1";
                            ai.ArticleEan = "-1";
                            article.Article = ai;

                            article.CategoryId = row.Field<int>("Rab_TwrId");
                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.ZnizkaProcentowa;
                            plRow.Priority = (int)PromotionType_Priority_Kontrahenta.Jeden_Kontrahent_Grupa_Towarowa;
                        }
                        // Type 6: a single customer with a single article, both taken from the
                        // joins; priority 70, the lowest in the customer enum.
                        if (Type == 6)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = row.Field<string>("Knt_Kod");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = row.Field<int>("Rab_TwrId");
                            ai.ArticleCode = row.Field<string>("Twr_Kod");
                            ai.ArticleName = row.Field<string>("Twr_Nazwa");
                            ai.ArticleEan = row.Field<string>("Twr_EAN");
                            article.Article = ai;

                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.ZnizkaProcentowa;
                            plRow.Priority = (int)PromotionType_Priority_Kontrahenta.Jeden_Kontrahent_Jeden_Towar;
                        }
                        // Type 7: every customer, marked by the customer code "-1", with an
                        // article category. It uses the quantity promotion type and priority 120
                        // from the article enum.
                        if (Type == 7)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = "-1";
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = -1;
                            ai.ArticleCode = "-1";
                            ai.ArticleName = "-1";
                            ai.ArticleEan = "-1";
                            article.Article = ai;

                            article.CategoryId = row.Field<int>("Rab_TwrId");
                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.PromocjaIlosciowaIlosc;
                            plRow.Priority = (int)PromotionType_Priority_Towaru.Grupa_Towarowa_Wszyscy_Kontrahenci;
                        }
                        // Type 8: every customer ("-1") with one article from the Towary join;
                        // quantity promotion type, priority 110.
                        if (Type == 8)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = "-1";
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = row.Field<int>("Rab_TwrId");
                            ai.ArticleCode = row.Field<string>("Twr_Kod");
                            ai.ArticleName = row.Field<string>("Twr_Nazwa");
                            ai.ArticleEan = row.Field<string>("Twr_EAN");
                            article.Article = ai;

                            article.Value = row.Field<decimal>("Rab_Rabat");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 1;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.PromocjaIlosciowaIlosc;
                            plRow.Priority = (int)PromotionType_Priority_Towaru.Jeden_Towar_Wszyscy_Kontrahenci;
                        }
                        // Type 11: a fixed price for one article and every customer; priority 60
                        // from the fixed-price enum.
                        if (Type == 11)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = "-1";
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = row.Field<int>("Rab_TwrId");
                            ai.ArticleCode = row.Field<string>("Twr_Kod");
                            ai.ArticleName = row.Field<string>("Twr_Nazwa");
                            ai.ArticleEan = row.Field<string>("Twr_EAN");
                            article.Article = ai;

                            // Fixed-price rows read Rab_Cena instead of Rab_Rabat, so Value here
                            // is a price, not a percentage.
                            article.Value = row.Field<decimal>("Rab_Cena");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 3;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.PromocjaIlosciowaIlosc;
                            plRow.Priority = (int)PromotionType_Priority_Stala_Cena.Wszyscy_Kontrahenci;
                        }
                        // Type 12: a fixed price for one article and a customer group by
                        // Rab_PodmiotId; priority 50.
                        if (Type == 12)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerGroupId = row.Field<int>("Rab_PodmiotId");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = row.Field<int>("Rab_TwrId");
                            ai.ArticleCode = row.Field<string>("Twr_Kod");
                            ai.ArticleName = row.Field<string>("Twr_Nazwa");
                            ai.ArticleEan = row.Field<string>("Twr_EAN");
                            article.Article = ai;

                            article.Value = row.Field<decimal>("Rab_Cena");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 3;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.ZnizkaProcentowa;
                            plRow.Priority = (int)PromotionType_Priority_Stala_Cena.Grupa_Kontrahentow;
                        }
                        // Type 13: a fixed price for one article and one customer by Knt_Kod;
                        // priority 40, the lowest value set anywhere in this method.
                        if (Type == 13)
                        {
                            var customer = new TorvoVel.Promotions.PromotionCustomer();
                            customer.CustomerCode = row.Field<string>("Knt_Kod");
                            customer.ForeignId = row.Field<int>("Rab_RabId");
                            plRow.PromotionCustomers = new List<IPromotionCustomer>() { customer };

                            var article = new TorvoVel.Promotions.PromotionArticle();
                            IArticleIdentification ai = new ArticleIdentification();
                            ai.ArticleId = row.Field<int>("Rab_TwrId");
                            ai.ArticleCode = row.Field<string>("Twr_Kod");
                            ai.ArticleName = row.Field<string>("Twr_Nazwa");
                            ai.ArticleEan = row.Field<string>("Twr_EAN");
                            article.Article = ai;

                            article.Value = row.Field<decimal>("Rab_Cena");
                            article.Currency = row.Field<string>("Rab_Waluta");
                            article.NetGrossFlag = row.Field<byte>("Rab_TypCenyNB") == 2;
                            article.ForeignId = row.Field<int>("Rab_RabId");
                            article.Type = 3;

                            plRow.PromotionArticles = new List<TorvoVel.Promotions.IPromotionArticle>() { article };
                            plRow.PromotionType = TorvoVel.Enums.PromotionType.ZnizkaProcentowa;
                            plRow.Priority = (int)PromotionType_Priority_Stala_Cena.Jeden_Kontrahent;
                        }

                        // Every row is added, including a Rab_Typ matched by no branch, such as 9
                        // or 14. Such a promotion keeps priority 0, the default type and customer
                        // and article lists not assigned here.
                        promotionList.Add(plRow);

                        // Chunked mode writes when the chunk is full or the last row has been
                        // added. For example, 5 rows with a maximum of 2 give files _1 (2 rows),
                        // _2 (2 rows) and _3 (1 row). With exactly 4 rows, row 4 meets both
                        // conditions at once, so only one write happens and no empty file is
                        // created.
                        if (xmlMaxItemsCount > 0)
                        {
                            if (counter >= xmlMaxItemsCount || i + 1 == dt.Rows.Count)
                            {
                                tempSaveFileCounter += 1;
                                // The separator is a literal backslash, so the file name follows
                                // the Windows path form.
                                var tempFileSaveTo = directory + "\\" + name + "_" + tempSaveFileCounter.ToString() + ext;

                                promotions.PromotionList = promotionList;
                                // WriteAllText creates the file or overwrites an existing file
                                // with the same name.
                                System.IO.File.WriteAllText(tempFileSaveTo, JsonConvert.SerializeObject(promotions));

                                // The list is cleared only after serialization, because
                                // promotions.PromotionList refers to this same list object;
                                // clearing it earlier would write an empty chunk.
                                promotionList.Clear();
                                counter = 0;
                            }
                        }
                    }

                    // Non-chunked mode writes all promotions to one file, name_1.ext, after the
                    // loop.
                    if (xmlMaxItemsCount <= 0)
                    {
                        tempSaveFileCounter += 1;
                        var tempFileSaveTo = directory + "\\" + name + "_" + tempSaveFileCounter.ToString() + ext;

                        promotions.PromotionList = promotionList;
                        System.IO.File.WriteAllText(tempFileSaveTo, JsonConvert.SerializeObject(promotions));
                    }
                }
                else
                {
                    // This message goes only to the console; nothing is written to the log at this
                    // point.
                    Console.Out.WriteLine("brak promocji");
                }
                // Reports the number of rows read and the elapsed minutes with up to two decimals,
                // formatted in the current culture. For example, 90 seconds prints as 1.5 (or
                // 1,5).
                logger.Info("Zapisano poprawnie " + dt.Rows.Count.ToString() + " promocji (czas pracy:" + (System.DateTime.Now - startTime).TotalMinutes.ToString("0.##") + "min)");
            }
            catch (Exception e)
            {
                // Logs the exception first, so it is recorded even if writing the error file below
                // fails.
                logger.Error(e);
                // The error file uses the same directory\name_N.ext pattern, with N taken from the
                // number of files written so far through GetOneWhenZero.
                string file1 = directory + "\\" + name + "_" + GetOneWhenZero(tempSaveFileCounter).ToString() + ext;
                SaveExceptionToFile(e, file1);
                Console.ForegroundColor = ConsoleColor.Red;
                // The message and stack trace are shown on the console, and the method then
                // returns normally, so the caller cannot tell that the export failed.
                Console.WriteLine(Environment.NewLine + "Błąd: " + e.Message + Environment.NewLine + e.StackTrace);
            }
        }
    }
}
