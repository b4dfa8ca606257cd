using System;
using System.Collections.Generic;
using ALVITIA.Native.Enums;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Records how a financial platform SDK quick deposit ended, with extra properties or the
    /// exception that ended it.
    /// </summary>
    public interface IFinancialPlatformSDKTrackingService
    {
        void TrackQuickDepositEvent(GamingAppQuickDepositResult result, Dictionary<string, object> properties = null, Exception exception = null);
    }
}
