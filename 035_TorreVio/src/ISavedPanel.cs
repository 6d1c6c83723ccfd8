/*
 * Read-only description of a saved panel: its id, description, SavedPanelType and UInt32 position;
 * it is obsolete as a warning, not an error.
 */
using System;

namespace TorreVio
{
    [Obsolete("Undocumented feature, do not use", false)]
    public interface ISavedPanel
    {
        string Uuid { get; }
        string Description { get; }
        SavedPanelType Type { get; }
        UInt32 Position { get; }
    }
}
