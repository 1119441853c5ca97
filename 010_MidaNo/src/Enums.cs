/*
 * Declares the value sets the program uses: ERP systems with display text, test item kinds and
 * outcomes, setup database item kinds and setup page kinds.
 */
using System.ComponentModel;

namespace MidaNo
{
  public enum Erp
  {
    [Description ("?")]
    Unknown,
    [Description ("Comarch ERP OPT!MA")]
    Optima,
    [Description ("Comarch ERP XL")]
    Xl
  }

  public enum ItemTestingTypes
  {
    /// <summary>
    /// Unset comes first, so it has value zero and is what an uninitialized field of this enum
    /// holds; the other enums here start the same way.
    /// </summary>
    Unset,
    DbVersion,
    WsLogin,
    WsGetArticlePackageCount,
    WsGetArticlePackage,
    WsSendXML,
    WsSendXMLLoaded,
    WsGetSalesDocumentByWaybill,
    WsExportOrders,
    Autoupdater
  }

  public enum ItemTestingResultTypes
  {
    Unset,
    OK,
    Error,
    Warn
  }

  public enum SetupDatabaseItemTypes
  {
    Unset,
    Company,
    Configuration
  }

  public enum SetupPageTypes
  {
    Unset,
    Instance,
    Erp,
    SqlServer,
    WebService,
    Configuration,
    Schedule,
    Testing
  }
}
