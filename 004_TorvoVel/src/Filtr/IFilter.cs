/*
 * Internal filter contract: a named WHERE text with an active switch, on top of the
 * business-object edit-state members.
 */
using TorvoVel.Main;
using System;

namespace TorvoVel.Filtr
{
    interface IFilter : IWelbelioBusinessObject
    {
        int? Id { get; set; }
        string Name { get; set; }
        string Where { get; set; }
        Boolean IsActive { get; set; }
    }
}
