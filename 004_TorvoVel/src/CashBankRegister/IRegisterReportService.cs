/*
 * Creates, saves and looks up cash report items; the lookup returns a nullable id and takes
 * optional foreign numbers and an integration id.
 */
using TorvoVel.Main;

namespace TorvoVel.CashBankRegister
{
    public interface IRegisterReportService
    {
        ICashReportItem GetNewCashReportItem();
        ISaveResult Save(ICashReportItem cashReportItem);
        int? GetCashReportItemId(string customerCode, decimal value, string content, string foreignNumber = null, int? integrationId = null, string foreignOrderNumber = null);
    }
}
