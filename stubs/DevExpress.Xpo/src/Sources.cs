// Stand-in for DevExpress XPO written for this project: the server-mode and instant-feedback data
// sources that designer code declares, and the placeholder of a not yet loaded row.
using System;
using System.ComponentModel;

namespace DevExpress.Xpo
{
    public class ResolveSessionEventArgs : EventArgs
    {
        public IObjectLayerProvider Session { get; set; }
    }

    public interface IObjectLayerProvider
    {
    }

    public class XPServerCollectionSource : Component
    {
    }

    public class XPInstantFeedbackSource : Component
    {
    }

    /// <summary>The row an instant-feedback source shows while the real one loads.</summary>
    public class NotLoadedObject
    {
    }
}
