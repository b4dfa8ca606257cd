using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    /// <summary>
    /// The Arena button of a bet's cash-out: the status picks its style, and while it is loading
    /// the button takes no taps (the platform renderer fades the label to LabelLoadingOpacity).
    /// </summary>
    public class CashOutButton : ALVITIA.Native.Arena.Button
    {
        public static readonly BindableProperty CashOutButtonStatusProperty = BindableProperty.Create(
            nameof(CashOutButtonStatus), typeof(CashOutButtonStatus), typeof(CashOutButton), CashOutButtonStatus.NotAvailable,
            propertyChanged: (bindable, oldValue, newValue) => ((CashOutButton)bindable).UpdateState());

        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(
            nameof(IsLoading), typeof(bool), typeof(CashOutButton), false,
            propertyChanged: (bindable, oldValue, newValue) => ((CashOutButton)bindable).UpdateState());

        public static readonly BindableProperty LabelLoadingOpacityProperty = BindableProperty.Create(
            nameof(LabelLoadingOpacity), typeof(double), typeof(CashOutButton), 0.5d,
            propertyChanged: (bindable, oldValue, newValue) => ((CashOutButton)bindable).UpdateState());

        public CashOutButtonStatus CashOutButtonStatus
        {
            get => (CashOutButtonStatus)GetValue(CashOutButtonStatusProperty);
            set => SetValue(CashOutButtonStatusProperty, value);
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public double LabelLoadingOpacity
        {
            get => (double)GetValue(LabelLoadingOpacityProperty);
            set => SetValue(LabelLoadingOpacityProperty, value);
        }

        private void UpdateState()
        {
            var status = CashOutButtonStatus;
            // Only an offered or confirming cash-out can be tapped; suspended, running and
            // missing ones are shown disabled.
            IsDisabled = IsLoading || !(status == CashOutButtonStatus.CashOut || status == CashOutButtonStatus.Confirm);
            ButtonStyle = status == CashOutButtonStatus.Confirm ? ALVITIA.Native.Arena.ButtonStyleEnum.Primary : ALVITIA.Native.Arena.ButtonStyleEnum.Secondary;
        }
    }
}
