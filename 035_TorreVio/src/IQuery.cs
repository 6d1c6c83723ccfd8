/*
 * Enumerations for query options: how values are matched, which kind of result comes back, which
 * search runs, the lifecycle state passed to QueryResultHandler, and whether a query is regular or
 * continuable.
 */
namespace TorreVio
{
    public enum QueryMatch
    {
        Equal,
        Closest,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }

    public enum QueryResultType
    {
        Events,
        Transactions,
        Bookmarks
    }

    public enum QuerySearch
    {
        /// <summary>
        /// Unknown is pinned to 0, so an unset QuerySearch reads as Unknown. The other members
        /// count up from 1, ending with Transactions at 8.
        /// </summary>
        Unknown = 0,
        EventsAll,
        EventsStartTime,
        EventsType,
        EventsCategory,
        EventsDeviceId,
        EventsActive,
        RecordingEvents,
        Transactions
    }

    public enum QueryState
    {
        Initializing,
        Executing,
        Completed,
        Cancelled,
        Failure
    }

    public enum QueryType
    {
        Regular,
        Continuable
    }
}
