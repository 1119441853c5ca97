/*
 * Jobs a worker can run, numbered 0 to 18 without gaps. ImportOrders is 0, so an unset WorkerMode
 * value reads as ImportOrders.
 */
namespace TorvoVel.Enums
{
    public enum WorkerMode
    {
        ImportOrders = 0,
        ImportCategories =1,
        ImportAttributes =2,
        ImportArticlesDiscount =3,
        ImportPayments =4,
        ImportArticles =5,
        ImportArticlesPrice =6,
        ImportArticlesWithStock =7,
        ImportSettlements =8,
        ImportArticlesStock=9,
        ImportCustomers=10,
        ImportArticlePromotions =11,
        SendArticlesAvailabilityNotification =12,
        ImportServiceConditions =13,
        ExportSalesReport = 14,
        InstallErp = 15,
        /// <summary>
        /// This member has the enum's own name, so qualified access to it is WorkerMode.WorkerMode.
        /// </summary>
        WorkerMode = 16,
        ImportSpecyficAttributes = 17,
        ImportShipmentDefinitions = 18

    }
}
