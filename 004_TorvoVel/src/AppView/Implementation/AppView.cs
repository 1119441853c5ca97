/*
 * Serializable data holder implementing IAppView with auto-properties only;
 * DefaultPrintDefinitionId stays null unless it is set.
 */
using System;
using TorvoVel.Main;

namespace TorvoVel.AppView.Implementation
{
    [Serializable]
    public class AppView : IAppView
    {
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int? DefaultPrintDefinitionId { get; set; }
    }
}
