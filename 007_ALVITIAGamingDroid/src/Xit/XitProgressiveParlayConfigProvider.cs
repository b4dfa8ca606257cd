/*
 * Gives native code the league-page tab index for progressive parlays as a boxed Java Integer.
 */
using System;
using Android.OS;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Gaming.Xit;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitProgressiveParlayConfigProvider : Java.Lang.Object, IProgressiveParlayConfigProvider
    {
        private readonly IXitAppContextProvider _xitAppContextProvider;

        public XitProgressiveParlayConfigProvider(IXitAppContextProvider xitAppContextProvider)
        {
            _xitAppContextProvider = xitAppContextProvider;
        }

        /// <summary>
        /// Falls back to 1 when the config, its league page or its tab index is null. The int is
        /// then converted to a Java Integer by casting through Java.Lang.Object.
        /// </summary>
        public Integer ProgressiveParlayTabIndex => (Integer)(Java.Lang.Object)(_xitAppContextProvider.ProgressiveParlayConfig?.LeaguePage?.TabIndex ?? 1);
    }
}
