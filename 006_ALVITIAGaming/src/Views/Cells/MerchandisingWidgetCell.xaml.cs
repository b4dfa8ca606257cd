/*
 * A list cell whose height follows a bound MerchandizingWidgetViewModel. Each time the binding
 * context changes, the cell unsubscribes from the previous model's PropertyChanged and then
 * subscribes to the new one, so only the current model drives Height. On Android every height
 * change is followed by ForceUpdateSize so the row is measured again. The XAML is built in the
 * constructor on iOS and in InitializeCell elsewhere, and the Widget view is reset whenever the
 * cell disappears.
 */
using System;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MerchandisingWidgetCell : FastCell, IListMember, IDisposable
    {
        private MerchandizingWidgetViewModel _currentContext;
        /// <summary>
        /// This is the fixed widget row height, not the bound model's Height.
        /// </summary>
        public double ListMemberHeight => ALVITIA.Native.Views.Sportsbook.MerchandizingWidget.RowHeight;

        public bool IsAddedViaUpdate { get; set; }
        public string SearchableString { get; set; }

        public MerchandisingWidgetCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }

            // This default applies until a model is bound.
            Height = Native.Views.Sportsbook.MerchandizingWidget.RowHeight;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (_currentContext != null)
            {
                _currentContext.PropertyChanged -= OnViewModelPropertyChanged;
            }

            // A context of any other type leaves _currentContext null, so the cell keeps its last
            // Height and listens to nothing.
            _currentContext = BindingContext as MerchandizingWidgetViewModel;
            if (_currentContext != null)
            {
                Height = _currentContext.Height;
                if (Device.RuntimePlatform == Device.Android)
                {
                    ForceUpdateSize();
                }

                _currentContext.PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Widget.ResetView();
        }

        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The property name is matched as a literal string, and every other change is ignored.
            if (e.PropertyName == "Height")
            {
                Height = _currentContext.Height;
                if (Device.RuntimePlatform == Device.Android)
                {
                    ForceUpdateSize();
                }
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        // We don't need to dispose individual views in this control.
        public new void Dispose()
        {
        }
    }
}
