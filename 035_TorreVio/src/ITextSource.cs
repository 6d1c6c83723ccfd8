/*
 * Read-only view of a text source: its validity, the reporting ids, its own id, its name and its
 * TextSourceState, plus an InfoChanged event.
 */
using TorreVio;
using System.Runtime.InteropServices;

namespace TorreVio
{
    /// <summary>
    /// Unknown is 0, which is the default; the other states are pinned to 1 through 4.
    /// </summary>
    public enum TextSourceState
    {
        Unknown = 0,
        Enabled = 1,
        Disabled = 2,
        DeletedWithData = 3,
        DataWithoutConfig = 4,
    }

    public interface ITextSource
    {
        event VoidHandler InfoChanged;

        bool Valid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        string ReportingNvrUuid { get;}

        string ReportingDataStoreUuid { get;}

        string TextSourceId { get;}

        string Name { get;}

        TextSourceState State { get;}
    }
}
