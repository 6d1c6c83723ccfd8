/*
 * Extends ISavedPanel with a device id, a StreamMode and a PanelRoi; it is marked obsolete, but
 * with false, so using it only gives a compiler warning.
 */
using System;

namespace TorreVio
{
    [Obsolete("Undocumented feature, do not use", false)]
    public interface ISavedImagePanel : ISavedPanel
    {
        string DeviceUuid { get; }
        StreamMode Mode { get; }
        PanelRoi Roi { get; }
    }
}
