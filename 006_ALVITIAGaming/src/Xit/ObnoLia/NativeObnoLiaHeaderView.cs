/*
 * Bridges a Xamarin.Forms binding context to a platform header object. The constructor gets the
 * handler from App.DependencyLocator, has it create the header, then registers one per-instance
 * BindableProperty for each header value or tap command, bound to a path on BindingContext. When a
 * bound value changes, that property's callback queues a handler call on the main thread with
 * NativeContext and the new value. The created properties are kept in a list, so their bindings
 * can be removed when the view loses its parent.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Xit.ObnoLia
{
    /// <summary>
    /// Header view that owns no rendering of its own: every bound value is pushed through
    /// IObnoLiaHeaderApiHandler into the platform header held in NativeContext.
    /// </summary>
    public class NativeObnoLiaHeaderView : View
    {

        /// <summary>
        /// Holds the object returned by the handler's Create; every handler call receives it as its
        /// first argument.
        /// </summary>
        public static readonly BindableProperty NativeContextProperty =
            BindableProperty.Create(nameof(NativeContext), typeof(object), typeof(NativeObnoLiaHeaderView), defaultValue: null);

        /// <summary>
        /// Every BindableProperty created in SetBindings, kept so RemoveBindings can find them;
        /// entries stay in the list after their bindings are removed.
        /// </summary>
        private readonly List<BindableProperty> _properties;

        private readonly IObnoLiaHeaderApiHandler _headerApiHandler;

        public NativeObnoLiaHeaderView()
        {
            _properties = new List<BindableProperty>();

            _headerApiHandler = App.DependencyLocator.Get<IObnoLiaHeaderApiHandler>();

            // Negative margins let the header reach past its container: on iOS by 16 on the left
            // and 13 on the right, elsewhere by 17 on both sides, with no vertical change.
            Margin = Device.RuntimePlatform == "iOS" ? new Thickness(-16, 0, -13, 0) : new Thickness(-17, 0);
            NativeContext = _headerApiHandler.Create();
            // Runs after NativeContext is set, so callbacks fired by the bindings already have a
            // header to update. Until a BindingContext arrives, each property holds its default,
            // and no callback fires for a value equal to that default.
            SetBindings();
        }

        private void SetAndSaveBinding(BindableProperty property, BindingBase binding)
        {
            _properties.Add(property);
            SetBinding(property, binding);
        }

        /// <summary>
        /// Detaches every recorded binding, so source changes no longer reach the header; values
        /// already pushed to it are not reset.
        /// </summary>
        private void RemoveBindings()
        {
          foreach (var property in _properties.ToArray())
          {
            RemoveBinding(property);
          }
        }

        public object NativeContext
        {
            get => GetValue(NativeContextProperty);
            set => SetValue(NativeContextProperty, value);
        }

        /// <summary>
        /// On detach (Parent becomes null), the bindings are removed first and only then is
        /// NativeContext cleared. Actions already queued on the main thread read NativeContext when
        /// they run, so one that runs after this point receives null.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent is null)
            {
              RemoveBindings();
              NativeContext = null;
            }
        }

        private void SetBindings()
        {
            // Each property is created inside this method, so every view instance owns its own
            // BindableProperty objects. Paths resolve against BindingContext: PageTitle,
            // CenterLogoImage, ResponsibleGamingLogoUri and TrackLogoClick at its root, the rest
            // under AccountBalanceVM or NotificationBellVM.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "PageTitle",
                returnType: typeof(string),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: string.Empty,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateTitle(NativeContext, (string)newValue))),
                new Binding(path: "PageTitle"));

            // With a default of 0, a bound count of 0 causes no UpdateNotificationCount call; only
            // a change away from the current value does.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "NotificationCount",
                returnType: typeof(int),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: 0,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateNotificationCount(NativeContext, (int)newValue))),
                new Binding(path: "NotificationBellVM.NotificationCount"));

            // Starts at -1, so a first bound balance of 0 still differs from the default and
            // reaches UpdateBalance.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "AccountBalanceRow",
                returnType: typeof(decimal),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: -1m,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateBalance(NativeContext, (decimal)newValue))),
                new Binding(path: "AccountBalanceVM.AccountBalanceRow"));

            // Defaults to Usd: if the view model's currency is also Usd, no UpdateCurrency call
            // happens until the currency changes to another value.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "Currency",
                returnType: typeof(Formatters.BalanceCurrency),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: Formatters.BalanceCurrency.Usd,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateCurrency(NativeContext, (Formatters.BalanceCurrency)newValue))),
                new Binding(path: "AccountBalanceVM.Currency"));

            // The new value is ignored; the handler gets the whole view model instead, so nothing
            // is sent while BindingContext is not a NativeObnoLiaHeaderViewModel.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "IsLoggedIn",
                returnType: typeof(bool),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: false,
                propertyChanged: (_, _, newValue) =>
                {
                    var model = BindingContext as NativeObnoLiaHeaderViewModel;
                    if (model is not null)
                    {
                        // The model is captured when the flag changes, while NativeContext is read
                        // only when the queued action runs on the main thread.
                        Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateIsLoggedIn(NativeContext, model));
                    }
                }),
                new Binding(path: "AccountBalanceVM.IsLoggedIn"));

            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "UserAvatarUri",
                returnType: typeof(string),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: "",
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateUserAvatarUri(NativeContext, (string)newValue))),
                new Binding(path: "AccountBalanceVM.UserAvatarUri"));

            // Resolved through AccountBalanceVM.PlaySpanSessionVM; because the default is AtCheck,
            // an AtCheck status from the source produces no UpdateGeolocationStatus call.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "LocationStatus",
                returnType: typeof(ALVITIA.Native.Arena.LocationCheck.LocationStatusEnum),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: ALVITIA.Native.Arena.LocationCheck.LocationStatusEnum.AtCheck,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateGeolocationStatus(NativeContext, (ALVITIA.Native.Arena.LocationCheck.LocationStatusEnum) newValue))),
                new Binding(path: "AccountBalanceVM.PlaySpanSessionVM.LocationStatus"));

            // CenterLogoImage and ResponsibleGamingLogoUri are the two URIs that
            // NativeObnoLiaHeaderViewModel computes in SetCenterLogoImage; here they go to
            // UpdateBrandPartnerUri and UpdateResponsibleGamingUri.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "CenterLogoImage",
                returnType: typeof(string),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: "",
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateBrandPartnerUri(NativeContext, (string) newValue))),
                new Binding(path: "CenterLogoImage"));

            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "ResponsibleGamingLogoUri",
                returnType: typeof(string),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: "",
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.UpdateResponsibleGamingUri(NativeContext, (string)newValue))),
                new Binding(path: "ResponsibleGamingLogoUri"));

            // Command properties pass the bound Command itself as a tap callback. Because the
            // default is null, a source command that stays null never reaches the handler, while
            // one that later becomes null is passed on as null.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "AccountPageCommand",
                returnType: typeof(Command),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: null,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.SetOnAvatarTapCallback(NativeContext, ((Command) newValue)))),
                new Binding("AccountBalanceVM.AccountPageCommand"));


            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "AccountBalanceActionCommand",
                returnType: typeof(Command),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: null,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.SetOnBalanceTapCallback(NativeContext, ((Command)newValue)))),
                new Binding("AccountBalanceVM.AccountBalanceActionCommand"));

            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "LogInCommand",
                returnType: typeof(Command),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: null,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.SetOnLoginTapCallback(NativeContext, ((Command)newValue)))),
                new Binding("AccountBalanceVM.LogInCommand"));

            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "NotificationBellCommand",
                returnType: typeof(Command),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: null,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.SetOnNotificationTapCallback(NativeContext, ((Command)newValue)))),
                new Binding("NotificationBellVM.NotificationBellCommand"));

            // The root-level TrackLogoClick command becomes the responsible-gaming logo tap
            // callback.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "TrackLogoClick",
                returnType: typeof(Command),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: null,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.SetOnResponsibleGamingTapCallback(NativeContext, ((Command)newValue)))),
                new Binding("TrackLogoClick"));

            // Its source path, AccountBalanceVM.AccountPageCommand, is the same one the
            // AccountPageCommand property uses, so the avatar tap and the channel changer tap
            // receive the same Command.
            SetAndSaveBinding(BindableProperty.Create(
                propertyName: "ChannelChangerCommandProperty",
                returnType: typeof(Command),
                declaringType: typeof(NativeObnoLiaHeaderView),
                defaultValue: null,
                propertyChanged: (_, _, newValue) => Device.BeginInvokeOnMainThread(() => _headerApiHandler.SetOnChannelChangerTapCallback(NativeContext, ((Command) newValue)))),
                new Binding("AccountBalanceVM.AccountPageCommand"));
        }
    }
}
