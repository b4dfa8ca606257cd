/*
 * Wraps a labelled switch as a frame and exposes its state through a two-way bindable IsToggled
 * property. Changes to the property are pushed into the inner Switch. Changes to the Switch are
 * pushed back through its PropertyChanged event. Xamarin.Forms only raises a property change when
 * the value actually changes, so the round trip stops after one pass.
 */
using System.ComponentModel;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class CondensedSettingsSwitchView : Frame
    {
        /// <summary>
        /// Defaults to two-way binding, so a user toggle reaches the bound view model without each
        /// binding having to say so.
        /// </summary>
        public static readonly BindableProperty IsToggledProperty =
            BindableProperty.Create("IsToggled",
                                    typeof(bool),
                                    typeof(CondensedSettingsSwitchView),
                                    defaultBindingMode: BindingMode.TwoWay,
                                    propertyChanged: (b, o, n) => {
                                        (b as CondensedSettingsSwitchView).Switch.IsToggled = (bool)n;
                                    });

        public CondensedSettingsSwitchView()
        {
            InitializeComponent();
            
            //Necessary because bindings don't seem to be working.
            Switch.PropertyChanged += Switch_PropertyChanged;
        }

        /// <summary>
        /// Reads and writes the label's text directly rather than through a bindable property, so
        /// it can be set but not bound.
        /// </summary>
        public string Label
        {
            get { return SettingSwitchLabel.Text; }
            set
            {
                SettingSwitchLabel.Text = value;
            }
        }

        public bool IsToggled
        {
            get { return (bool)GetValue(IsToggledProperty); }
            set
            {
                SetValue(IsToggledProperty, value);
            }
        }

        private void Switch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copies only IsToggled changes; other Switch property changes are ignored.
            if (e.PropertyName == "IsToggled")
            {
                IsToggled = Switch.IsToggled;
            }
        }

    }
}
