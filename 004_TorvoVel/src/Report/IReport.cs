/*
 * Report definition as a business object: a SQL query with a plot type (also as raw TypeId),
 * optional permissions, a default id and a refresh interval in seconds.
 */
using TorvoVel.Enums;
using TorvoVel.Main;
using System;

namespace TorvoVel.Report {
    public interface IReport : IWelbelioBusinessObject {
        int Id { get; set; }
        String Name { get; set; }
        int TypeId { get; set; }
        PlotType Type { get; set; }
        int? Permissions { get; set; }
        String SqlQuery { get; set; }
        int? DefaultId { get; set; }
        int? RefreshRateInSec { get; set; }
    }
}
