/*
 * Obsolete, warning-only interface for a saved view: its ids, name, ILayout and list of saved
 * panels, an InfoChanged event using the shared VoidHandler delegate, and a lookup of one panel by
 * a string id.
 */
using TorreVio;
using System;
using System.Collections.Generic;

namespace TorreVio
{
    [Obsolete("Undocumented feature, do not use", false)]
    public interface ISavedView
    {
        event VoidHandler InfoChanged;

        string SavedViewId { get; }
        string Name { get; }
        ILayout Layout { get; }
        List<ISavedPanel> SavedPanels { get; }
        UInt32 LogicalId { get; }

        ISavedPanel GetSavedPanelById(string SavedPanelUuid);
    }
}
