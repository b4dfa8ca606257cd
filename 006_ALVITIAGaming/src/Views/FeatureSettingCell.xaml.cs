/*
 * A list cell parses its entry text as a whole number while typing and passes it to the bound view
 * model as a custom override when the entry loses focus.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class FeatureSettingCell : FastCell
    {
        /// <summary>
        /// -1 stands for empty or non-numeric text.
        /// </summary>
        int _state = -1;

        public FeatureSettingCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        void Entry_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // A failed TryParse leaves 0, so -1 is set explicitly: "12a" gives -1, "12" gives 12.
            if (e.NewTextValue == "" || !int.TryParse(e.NewTextValue, out _state))
                _state = -1;
        }

        void Entry_Unfocused(object sender, FocusEventArgs e)
        {
            // Nothing is sent if the binding context is another type.
            var context = BindingContext as FeatureSettingCellViewModel;
            context?.SetCustomOverride(_state);
        }
    }
}
