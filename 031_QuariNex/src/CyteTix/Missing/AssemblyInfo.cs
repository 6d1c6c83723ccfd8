using System.Runtime.CompilerServices;

// ScheduledDetections is internal: the library's example starts it and the tests drive it.
[assembly: InternalsVisibleTo("Examples")]
[assembly: InternalsVisibleTo("CyteTix.Tests")]
