/*
 * Declares bindable properties on the bets view, one switching the list footer between an
 * older-bets footer and a default footer, plus a shared logger.
 */
using System.Windows.Input;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.MyBetsV2.Views.Common;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views {
    public partial class MyBetsViewV2 : ContentView {
        /// <summary>
        /// Setting true shows the older-bets footer; setting false restores the default only if a
        /// ViewOlderBetsView is the current footer, leaving any other footer alone.
        /// </summary>
        public static readonly BindableProperty IsOldBetsAvailableProperty = BindableProperty.Create (nameof (IsOldBetsAvailable), typeof (bool), typeof (MyBetsViewV2), false, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) => {
            var self = (MyBetsViewV2)bindable;
            if ((bool)newValue) {
                self.list.Footer = self._viewOlderBetsFooterView;
            } else if (self.list.Footer is ViewOlderBetsView) {
                self.list.Footer = self._defaultFooterView;
            }
        });

        /// <summary>
        /// Defaults to null; changes go through OnViewOldBetsCommandChanged.
        /// </summary>
        public static readonly BindableProperty ViewOldBetsCommandProperty = BindableProperty.Create (nameof (ViewOldBetsCommand), typeof (ICommand), typeof (MyBetsViewV2), null, BindingMode.TwoWay, propertyChanged: OnViewOldBetsCommandChanged);

        /// <summary>
        /// Static, so all instances share this logger.
        /// </summary>
        private static readonly ILogger Log = LogManager.GetLogger ("MyBetsViewV2");
    }
}
