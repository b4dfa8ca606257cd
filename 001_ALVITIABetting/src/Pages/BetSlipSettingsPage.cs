using System;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Views;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The slip's settings: the odds format picker. A chosen format is saved as the OddsType
    /// setting and told to the views that show odds (OddsDisplayPreferenceChanged).
    /// </summary>
    public class BetSlipSettingsPage : ContentPage
    {
        private static readonly OddsFormatModel[] OddsFormats = { OddsFormatModel.American, OddsFormatModel.Decimal, OddsFormatModel.Fractional };

        public BetSlipSettingsPage()
        {
            var oddsFormat = new CondensedSettingsPickerView();
            oddsFormat.FindByName<Label>("SettingPickerTitle").Text = "Odds Format";
            var picker = oddsFormat.FindByName<Picker>("BetSlipSettingsPicker");
            picker.AutomationId = "picker_odds-format";
            picker.ItemsSource = OddsFormats.Select(format => format.Description).ToList();
            picker.SelectedIndex = Array.FindIndex(OddsFormats, format => format.OddsType == OddsConverter.GetPreferredOddsType());
            picker.SelectedIndexChanged += async (sender, e) =>
            {
                var oddsType = OddsFormats[picker.SelectedIndex].OddsType;
                await BettingApp.Instance.AppStorage.SetSetting(AppStorageSettingKey.OddsType, oddsType);
                SafeMessagingCenter.Send<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), oddsType);
            };
            var close = new Button { Text = "Close", AutomationId = "button_close" };
            close.Clicked += async (sender, e) => await BettingApp.Instance.BetSlipNavigator.CloseBetSlipSettingsPage();
            Content = new StackLayout { Children = { oddsFormat, close } };
        }
    }
}
