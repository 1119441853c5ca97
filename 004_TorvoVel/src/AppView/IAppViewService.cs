/*
 * Service contract that returns the application views as a paged datasource result of IAppView.
 */
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.Main;

namespace TorvoVel.AppView
{
    public interface IAppViewService
    {
        TorvoVel.Infrastructure.DataFilter.DatasourcePagedResult<IAppView> GetAppViewList();
    }
}
