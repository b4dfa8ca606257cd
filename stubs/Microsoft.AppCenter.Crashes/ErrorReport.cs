// Stand-in for Microsoft.AppCenter.Crashes.ErrorReport (package Microsoft.AppCenter.Crashes): the
// report App Center hands over for a crash of an earlier session. No crash reports are collected
// here, so none is ever made; callers only name the type.
namespace Microsoft.AppCenter.Crashes
{
    public class ErrorReport
    {
    }
}
