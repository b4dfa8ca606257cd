/*
 * A settings row in a frame that pairs a text label with a switch and exposes both through
 * bindable properties. Bindable property changes are pushed into the inner label and switch by
 * change callbacks. User toggles flow back the other way: the switch's PropertyChanged event sets
 * IsToggled, whose two-way default binding carries the value to the bound source. The constructor
 * must build the XAML children before hooking that event.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsSwitchView : Frame
    {
        /// <summary>
        /// One-way: a bound value reaches the inner label through the callback, and a null value
        /// gives a null text.
        /// </summary>
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(propertyName: "Label",
                                                                                      returnType: typeof(string),
                                                                                      declaringType: typeof(SettingsSwitchView),
                                                                                      defaultValue: null,
                                                                                      defaultBindingMode: BindingMode.OneWay,
                                                                                      validateValue: null,
                                                                                      propertyChanged: (b, o, n) => (b as SettingsSwitchView).CellLabel.Text = n?.ToString(),
                                                                                      propertyChanging: null,
                                                                                      coerceValue: null,
                                                                                      defaultValueCreator: null);

        /// <summary>
        /// Defaults to two-way so a toggle made on the switch is written back to the bound source.
        /// The callback mirrors each new value onto the switch.
        /// </summary>
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(propertyName: "IsToggled",
                                                                     returnType: typeof(bool),
                                                                     declaringType: typeof(SettingsSwitchView),
                                                                     defaultValue: null,
                                                                     defaultBindingMode: BindingMode.TwoWay,
                                                                     validateValue: null,
                                                                     propertyChanged: (b, o, n) => (b as SettingsSwitchView).Switch.IsToggled = (bool)n,
                                                                     propertyChanging: null,
                                                                     coerceValue: null,
                                                                     defaultValueCreator: null);

        /// <summary>
        /// Controls only whether the switch can be used, and the callback copies each change to
        /// Switch.IsEnabled.
        /// </summary>
        public static readonly BindableProperty IsSwitchEnabledProperty = BindableProperty.Create(propertyName: "IsSwitchEnabled",
                                                                returnType: typeof(bool),
                                                                declaringType: typeof(SettingsSwitchView),
                                                                defaultValue: true,
                                                                defaultBindingMode: BindingMode.TwoWay,
                                                                validateValue: null,
                                                                propertyChanged: (b, o, n) => (b as SettingsSwitchView).Switch.IsEnabled = (bool)n,
                                                                propertyChanging: null,
                                                                coerceValue: null,
                                                                defaultValueCreator: null);

        /// <summary>
        /// Reads and writes the inner label's text directly, so a value set here is not stored in
        /// LabelProperty, and a later change to that property overwrites it.
        /// </summary>
        public string Label
        {
            get { return CellLabel.Text; }
            set { CellLabel.Text = value; }
        }

        public bool IsToggled
        {
            get => (bool)GetValue(IsToggledProperty);
            set => SetValue(IsToggledProperty, value);
        }

        public bool IsSwitchEnabled
        {
            get => (bool)GetValue(IsSwitchEnabledProperty);
            set => SetValue(IsSwitchEnabledProperty, value);
        }

        public SettingsSwitchView()
        {
            // Creates CellLabel and Switch from the XAML, so it has to run before the event hookup
            // below, which needs Switch to exist.
            InitializeComponent();
            Switch.PropertyChanged += Switch_PropertyChanged;
        }

        private void Switch_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other switch properties are ignored. Example: the user flips the switch on, this
            // sets IsToggled to true, and the callback writes true back to the switch, which
            // already holds true, so the round trip stops there.
            if (e.PropertyName == "IsToggled")
                IsToggled = Switch.IsToggled;
        }
    }
}
