/*
 * Runs the ERP login, article, attribute, order, invoice, settlement, transaction, asset and
 * contact services, then checks the values they write back onto the objects passed in and the
 * AxcValidateException fields they raise on failure. xUnit builds a new instance for each test, so
 * every test gets its own login from the constructor and its own Logout in Dispose. Saved objects
 * are filled in place, and the order's Gid then becomes the invoice's SourceSalesOrderGID.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SolleVik;
using SolleVik.Database;
using Xunit;

namespace Tests.SolleVik
{
    /// <summary>
    /// The services of 008 run against the stand-in of the ERP's API (stubs/cdn_api). The session
    /// and the API's objects are process-wide, so these tests run one after another.
    /// </summary>
    [Collection("SolleVik ERP session")]
    public class SolleVikTests : IDisposable
    {
        public SolleVikTests()
        {
            // Login asks the ERP for a session, then reads the operator from the ERP's SQL
            // database, which does not run here: the session stays open and the read fails.
            var sqlRead = Record.Exception(() => AxcService.Login("Tests.SolleVik", xlDatabase: "ERPXL_TEST", xlUserCode: "ADMIN", xlUserPassword: "haslo"));
            // Requiring exactly this exception type makes the constructor, and so the test, fail
            // if Login breaks in any other way.
            Assert.IsType<System.Data.SqlClient.SqlException>(sqlRead);
        }

        public void Dispose()
        {
            // Runs after every test, including those that have already called Logout themselves.
            AxcService.Logout();
        }

        [Fact]
        public void LoginTakesTheErpSessionAndItsDatabase_LogoutEndsIt()
        {
            Assert.True(AxcService.IsLogged);
            // SqlDatabase holds the xlDatabase argument from the constructor, and the connection
            // string carries it as its Initial Catalog.
            Assert.Equal("ERPXL_TEST", AxcService.SqlDatabase);
            Assert.Contains("Initial Catalog=ERPXL_TEST", AxcService.ConnectionString);

            AxcService.Logout();

            Assert.False(AxcService.IsLogged);
        }

        [Fact]
        public void LoginWithoutDatabaseTakesTheLoginErrorPath()
        {
            // Logging out first means Login starts with no session, so only the missing xlDatabase
            // argument can cause the failure.
            AxcService.Logout();

            var ex = Assert.Throws<AxcValidateException>(() => AxcService.Login("Tests.SolleVik", xlUserCode: "ADMIN"));

            Assert.Equal(ValidateFuntions.Login, ex.ValidateFuntion);
            Assert.Equal(-8, ex.ErrorId);
            Assert.Contains("nie podano nazwy bazy", ex.Message);
            // A failed login must leave IsLogged false.
            Assert.False(AxcService.IsLogged);
        }

        [Fact]
        public void SaveArticleCreatesTheArticleCard()
        {
            var article = new AxcArticle { Code = "TWR-008", Name = "Towar testowy", Unit = "szt" };

            // Add returns New for an article that was not stored before and fills article.GID in
            // place.
            Assert.Equal(SaveResult.New, AxcArticleService.Add(article));

            // GIDTyp is a short, so the enum value is cast to give Assert.Equal one type.
            Assert.Equal((short)GIDTypes.Article, article.GID.GIDTyp);
            Assert.True(article.GID.GIDNumer > 0);
        }

        [Fact]
        public void SetAttributeOnObject_UnknownClassTakesTheAttributeErrorPath()
        {
            var article = new AxcArticle { Code = "TWR-ATR" };
            AxcArticleService.Add(article);

            // This call names ClassName and must not throw. Only the next call, which leaves
            // ClassName unset, is expected to fail.
            AxcAttributeService.Add(new AxcAttribute { ObjectGID = article.GID, ClassName = "Kolor", Value = "czerwony" });

            var ex = Assert.Throws<AxcValidateException>(() => AxcAttributeService.Add(new AxcAttribute { ObjectGID = article.GID, Value = "czerwony" }));
            Assert.Equal(ValidateFuntions.DodajAtrybut, ex.ValidateFuntion);
            Assert.Contains("nie znalezniono klasy atrybutu", ex.Message);
        }

        [Fact]
        public void SalesOrderWithTwoItemsIsClosed_TradeDocumentIsMadeFromIt()
        {
            var order = new AxcDocumentOrder(AxcNewDocumentOrderType.SalesOrder) { CustomerCode = "KNT-008" };
            order.DocumentItems.Add(new AxcDocumentItemOrder { Article = new AxcArticle { Code = "TWR-1" }, Quantity = 2, Price = 10m });
            order.DocumentItems.Add(new AxcDocumentItemOrder { Article = new AxcArticle { Code = "TWR-2" }, Quantity = 1, Price = 5m });

            // After Save, order.Gid holds the number the ERP gave the order, and the invoice below
            // reads it.
            AxcDocumentService.Save(order, AxcDocumentOrderCloseMode.Close, false, AxcDocumentOrderResources.NotTake);

            Assert.Equal((short)GIDTypes.DocumentOrder, order.Gid.GIDTyp);
            Assert.True(order.Gid.GIDNumer > 0);

            var invoice = new AxcDocumentTrade(GIDTypes.DocumentTrade_FS) { CustomerCode = order.CustomerCode, SourceSalesOrderGID = order.Gid };
            invoice.DocumentItems.Add(new AxcDocumentItemTrade { Article = new AxcArticle { Code = "TWR-1" }, Quantity = 2, Price = 10m });
            invoice.DocumentItems.Add(new AxcDocumentItemTrade { Article = new AxcArticle { Code = "TWR-2" }, Quantity = 1, Price = 5m });

            AxcDocumentService.Save(invoice, AxcDocumentTradeCloseMode.Close, AxcRelatedStorageDocumentGenerateMode.None);

            Assert.Equal((short)GIDTypes.DocumentTrade_FS, invoice.Gid.GIDTyp);
            // The invoice is saved after the order, and this check expects its GIDNumer to be the
            // larger of the two.
            Assert.True(invoice.Gid.GIDNumer > order.Gid.GIDNumer);
        }

        [Fact]
        public void OrderWithoutOrderTypeTakesTheApiErrorPath()
        {
            // The parameterless constructor sets no order type, unlike the SalesOrder order above.
            var order = new AxcDocumentOrder { CustomerCode = "KNT-008" };
            order.DocumentItems.Add(new AxcDocumentItemOrder { Article = new AxcArticle { Code = "TWR-1" }, Quantity = 1 });

            var ex = Assert.Throws<AxcValidateException>(() => AxcDocumentService.Save(order, AxcDocumentOrderCloseMode.Close, false, AxcDocumentOrderResources.NotTake));

            Assert.Equal(ValidateFuntions.NowyDokumentZam, ex.ValidateFuntion);
            Assert.True(ex.IsSystemError);
            // A failed save must leave order.Gid empty.
            Assert.True(order.Gid.IsEmpty);
        }

        [Fact]
        public void SettlementInAPolishCultureReadsBackTheSettledAmount()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // pl-PL writes decimals with a comma, so this checks that 12.5 still comes back as
            // 12.5 through the settlement call.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                var settlement = new AxcSettlement { Object1 = new AxcGID(GIDTypes.DocumentTrade_FS, 101), Object2 = new AxcGID(GIDTypes.DocumentTrade_FE, 102), Value = 12.5m };

                AxcSettlementService.Settle(settlement);

                Assert.Equal(12.5m, settlement.SettlementValue);
            }
            finally
            {
                // Restoring the culture in finally keeps later code on this thread on the original
                // culture even if Settle throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TransactionCommitThatTheErpRejectsThrows()
        {
            AxcService.TransactionBegin();
            // Ending the session while the transaction is open makes the commit below fail.
            AxcService.Logout();

            var ex = Assert.Throws<AxcValidateException>(() => AxcService.TransactionCommit());

            Assert.Equal(ValidateFuntions.Transakcja, ex.ValidateFuntion);
        }

        [Fact]
        public void MissingRequiredFieldIsCaughtByTheValidatorBeforeTheErp()
        {
            // Every field except EmployeeCode is set, so the validator's message must name that
            // one field.
            var asset = new AxcAsset { Code = "SRT-1", AssetGroupCode = "MASZYNY", BookInventoryCode = "KS1", Currency = "PLN" };

            // Assert.Throws matches the exact type, so a derived exception such as
            // AxcValidateException would fail this test.
            var ex = Assert.Throws<Exception>(() => AxcAssetService.AddAsset(asset));

            Assert.StartsWith("Walidacja AxcAsset", ex.Message);
            Assert.Contains("EmployeeCode", ex.Message);
        }

        [Fact]
        public void ContactUpdateWithoutANameKeepsTheStoredName()
        {
            var stored = new KntOsoby { KnS_Nazwa = "Jan Kowalski", KnS_EMail = string.Empty };
            var contact = new AxcCustomerContact { GID = new AxcGID(GIDTypes.CustomerContact, 10, 1, 1), EMail = "jan@example.com" };
            // UpdateValues is non-public and static, so the test reaches it by reflection, and
            // Invoke wraps anything it throws in a TargetInvocationException.
            var updateValues = typeof(AxcCustomerContactService).GetMethod("UpdateValues", BindingFlags.NonPublic | BindingFlags.Static);

            // Its last step reads the modification time from the ERP's SQL database, which does not run here.
            var ex = Assert.Throws<TargetInvocationException>(() => updateValues.Invoke(null, new object[] { stored, contact }));

            Assert.IsType<System.Data.SqlClient.SqlException>(ex.InnerException);
            // The call fails only at its last step, so the fields it set before that stay on
            // stored. The name is kept because contact gives none, and the email is copied from
            // contact.
            Assert.Equal("Jan Kowalski", stored.KnS_Nazwa);
            Assert.Equal("jan@example.com", stored.KnS_EMail);
        }
    }
}
