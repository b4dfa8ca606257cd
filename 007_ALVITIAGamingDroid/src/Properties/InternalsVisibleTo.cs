using System.Runtime.CompilerServices;

// The tests hand the remote config fetch listener (internal) the fetch results Firebase reports.
[assembly: InternalsVisibleTo("ALVITIA.Tests")]
