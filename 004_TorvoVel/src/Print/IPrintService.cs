/*
 * Central print contract: issues print requests for objects and generates print bytes from a
 * definition. It also maintains print definitions, their app-view links and redirections to
 * printers, and lists external printers. List queries take filter objects and return results as
 * DatasourcePagedResult pages.
 */
namespace TorvoVel.Print
{
    using TorvoVel.Infrastructure.DataFilter;
    using TorvoVel.Print;
    using System.Collections.Generic;

    public interface IPrintService
    {
        /// <summary>
        /// Unlike the overload below, this one takes no definition, app view or arguments and
        /// returns a bool.
        /// </summary>
        bool PrintRequest(int objectId, int? objectTypeId, int? userId, int? printCopies = null);

        /// <summary>
        /// Here the object id is nullable and the app view id is required; copies stay optional.
        /// </summary>
        void PrintRequest(int? objectId, int? objectTypeId, string objectArguments, int? printDefinitionId, int appViewId, int? userId, int? printCopies = null);

        void Save(List<IPrintDefinition> pintDefinitions);

        DatasourcePagedResult<IPrintDefinition> GetPrintDefinitionList(IPrintDefinitionFilter filter);

        void Save(List<IPrintRedirection> printRedirection);

        DatasourcePagedResult<IPrintRedirection> GetPrintRedirectionList(IPrintRedirectionFilter filter);
        byte[] GeneratePrint(int? objectId, int? objectTypeId, string objectArguments, int printDefinitionId);
        void SetDefaultPrintDefinitionForView(int printDefinitionId, int appViewId);
        /// <summary>
        /// Takes the default flag together with the definition and reports the outcome as a bool.
        /// </summary>
        bool SavePredefinedPrintDefinition(IPrintDefinition printDefinition, bool isDefault);
        void DeletePrintDefinition(int printDefinitionId);

        void DeletePrintRedirection(int printRedirectionId);

        DatasourcePagedResult<IExternalPrinter> GetExternalPrinterList(IExternalPrinterFilter filter);

        /// <summary>
        /// Deletes the redirections tied to one definition; the next method does the same for its
        /// app-view links.
        /// </summary>
        void DeletePrintRedirectionByDefinitionId(int printDefinitionId);

        void DeletePrintDefinitionAppViewByDefinitionId(int printDefinitionId);
    }
}
