using ALVITIA.Inf.Native.Api;

namespace ALVITIA.Native.Api
{
    /// <summary>
    /// Project codes that the native API clients tag their network errors with; ND is the native
    /// gaming area, the same code the gaming API clients report under.
    /// </summary>
    public static class ErrorReportingProjectCode
    {
        public const int ND = (int)NetworkErrorProjectCodes.Gaming;
    }
}
