/*
 * Turns one service status notification into the bindable state of a coloured banner. A raw level
 * string is normalised to Success, Warn or Error, and that single resolved level drives the
 * background colour, text colour, warning icon and close icon. Colours are read from
 * Casino.App.Current.Resources, so the application and its colour keys must exist before
 * construction. The two commands do no work of their own: they only raise LinkSelected or
 * CloseButtonSelected for the owner to act on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Misc;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.EventArgs;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels
{
    public class ServiceStatusNotificationViewModel : BaseViewModel
    {
        #region Event(s)
        public event EventHandler<ServiceStatusNotificationEventArgs> CloseButtonSelected;
        public event EventHandler LinkSelected;
        #endregion

        #region Enumerator(s)

        /// <summary>
        /// Member names must keep exactly this casing, because GetNotificationLevel capitalises
        /// only the first letter before parsing.
        /// </summary>
        private enum NotificationLevel
        {
            Success,
            Warn,
            Error
        }
        #endregion

        #region Field(s)
        private readonly IDictionary<NotificationLevel, Color> _backgroundColors;
        private readonly NotificationLevel _notificationLevel;
        #endregion

        #region Property/Properties
        public Color BackgroundColor => _backgroundColors[_notificationLevel];

        /// <summary>
        /// Text is white only on the red Error background, and Success and Warn use black.
        /// CloseButtonIconSource follows the same split.
        /// </summary>
        public Color TextColor => (_notificationLevel == NotificationLevel.Error
            ? (Color)Casino.App.Current.Resources["WHITE_FF"]
            : (Color)Casino.App.Current.Resources["BLACK"]);

        /// <summary>
        /// Success shows no icon, while Warn and Error both use the warning image, converted
        /// implicitly from its name.
        /// </summary>
        public ImageSource IconSource => (_notificationLevel == NotificationLevel.Success
            ? null
            : "WarningWhite");

        public string BodyText { get; }

        public ImageSource CloseButtonIconSource => (_notificationLevel == NotificationLevel.Error
            ? "CloseIcon"
            : "CloseIconBlack" );
        #endregion

        #region Command(s)
        public ICommand OpenLinkCommand { get; }
        public ICommand CloseNotificationCommand { get; }
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Forwards the model's Message and Level to the string overload, which does the validation
        /// and resolves the level.
        /// </summary>
        public ServiceStatusNotificationViewModel(ServiceStatusNotification serviceNotification) : this(serviceNotification.Message, serviceNotification.Level)
        {
            if (serviceNotification == null)
            {
                throw new ArgumentNullException(nameof(serviceNotification));
            }
        }

        public ServiceStatusNotificationViewModel(string bodyText, string notificationLevel)
        {
            if (string.IsNullOrWhiteSpace(bodyText))
            {
                throw new ArgumentNullException(nameof(bodyText));
            }
            if (string.IsNullOrWhiteSpace(notificationLevel))
            {
                throw new ArgumentNullException(nameof(notificationLevel));
            }

            BodyText = bodyText;
            OpenLinkCommand = new Command(OpenLink);
            CloseNotificationCommand = new Command(CloseNotification);
            _notificationLevel = GetNotificationLevel(notificationLevel);

            _backgroundColors = new Dictionary<NotificationLevel, Color>
            {
                { NotificationLevel.Success, (Color)Casino.App.Current.Resources["GREEN_63"] },
                { NotificationLevel.Warn, (Color)Casino.App.Current.Resources["YELLOW_FB"] },
                { NotificationLevel.Error, (Color)Casino.App.Current.Resources["RED_EA"] }
            };
        }

        #endregion

        #region Private method(s)

        private NotificationLevel GetNotificationLevel(string notificationLevel)
        {
            // Unrecognised levels fall back to Success, so an unexpected value renders as a green
            // banner rather than failing.
            var defaultLevel = NotificationLevel.Success;

            if (string.IsNullOrWhiteSpace(notificationLevel)) { return defaultLevel; }

            var lowerCaseLevel = notificationLevel.ToLower();
            // Lowercasing and then capitalising the first letter makes the input's casing
            // irrelevant: for example, "WARN" becomes "warn" and then "Warn", which parses to
            // NotificationLevel.Warn.
            var normalizedLevel = $"{char.ToUpper(lowerCaseLevel[0])}{lowerCaseLevel.Substring(1)}";

            if (Enum.TryParse(normalizedLevel, out NotificationLevel parsedLevel))
            {
                return parsedLevel;
            }

            return defaultLevel;
        }
        #endregion

        #region Command(s)
        private void OpenLink()
        {
            LinkSelected?.Invoke(this, System.EventArgs.Empty);
        }

        private void CloseNotification()
        {
            // Reports the resolved level name, such as "Error", rather than the raw string passed
            // to the constructor, alongside the body text.
            var eventArgs = new ServiceStatusNotificationEventArgs(_notificationLevel.ToString(), BodyText);
            CloseButtonSelected?.Invoke(this, eventArgs);
        }
        #endregion
    }
}
