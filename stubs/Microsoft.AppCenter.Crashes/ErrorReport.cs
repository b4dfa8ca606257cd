// Stand-in for Microsoft.AppCenter.Crashes.ErrorReport (package Microsoft.AppCenter.Crashes): the
// report of a crash from the previous session, handed to the app by App Center. Holds the members
// the app reads.
namespace Microsoft.AppCenter.Crashes
{
    public class ErrorReport
    {
        public AndroidErrorDetails AndroidDetails { get; set; }
        public System.DateTimeOffset AppErrorTime { get; set; }
    }

    public class AndroidErrorDetails
    {
        public string ThreadName { get; set; }
    }
}
