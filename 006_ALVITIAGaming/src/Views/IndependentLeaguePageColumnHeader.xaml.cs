/*
 * Header cell whose height follows two bindable flags, IsTwoLines and HasBottomPadding. A change
 * to either flag runs its update method, but updates are skipped until the XAML content has been
 * built. On iOS that happens in the constructor; otherwise it happens in InitializeCell, which
 * then applies both flags in turn.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class IndependentLeaguePageColumnHeader: ALVITIA.Gaming.TwinTechs.Controls.FastCell
    {
        public static readonly BindableProperty IsTwoLinesProperty = BindableProperty.Create( nameof( IsTwoLines ), typeof( Boolean ), typeof( IndependentLeaguePageColumnHeader ), null, BindingMode.OneTime, propertyChanged: HandleIsTwoLinesPropertyChanged );

        public static readonly BindableProperty HasBottomPaddingProperty = BindableProperty.Create( nameof( HasBottomPadding ), typeof( bool ), typeof( IndependentLeaguePageColumnHeader ), null, BindingMode.OneWay, propertyChanged: HandleHasBottomPaddingPropertyChanged );

        public Boolean IsTwoLines
        {
            get => (Boolean) GetValue( IndependentLeaguePageColumnHeader.IsTwoLinesProperty );
            set => this.SetValue( IndependentLeaguePageColumnHeader.IsTwoLinesProperty, value );
        }

        public bool HasBottomPadding
        {
            get => (bool) GetValue( IndependentLeaguePageColumnHeader.HasBottomPaddingProperty );

            set => SetValue( HasBottomPaddingProperty, value );
        }

        /// <summary>
        /// Set once InitializeComponent has run, so that property changes arriving earlier do not
        /// touch ColumnHeaderView or Height.
        /// </summary>
        private bool _isInitialized;

        public IndependentLeaguePageColumnHeader()
        {
            // On iOS the XAML is built right away; on other platforms building is left to
            // InitializeCell.
            if(Device.RuntimePlatform == Device.iOS)
            {
                this.InitializeComponent();
                this._isInitialized = true;
            }
        }
        

        private static void HandleIsTwoLinesPropertyChanged( BindableObject bindable, Object oldValue, Object newValue )
            => (bindable as IndependentLeaguePageColumnHeader)?.UpdateIsTwoLines();

        protected override void InitializeCell()
        {
            this.InitializeComponent();
            this._isInitialized = true;
            // Replays flag values that were set while the cell was uninitialized. Running both
            // updates gives a consistent height whichever flag changed last, since both give 46
            // when both flags are true.
            this.UpdateIsTwoLines();
            this.UpdateHasBottomPadding();
        }

        protected override void SetupCell( Boolean isRecycled ) {}

        private void UpdateIsTwoLines()
        {
            if (!this._isInitialized)
            {
                return;
            }

            this.ColumnHeaderView?.SetIsTwoLines( this.IsTwoLines );

            // Height is set only when the flag is true, so turning it off keeps the previous
            // Height. For example, two lines without padding gives 40, and with padding gives 46.
            if( this.IsTwoLines )
            {
                this.Height = this.HasBottomPadding ? 46 : 40;
            }
        }

        private static void HandleHasBottomPaddingPropertyChanged( BindableObject bindable, object oldValue, object newValue ) => (bindable as IndependentLeaguePageColumnHeader).UpdateHasBottomPadding();

        private void UpdateHasBottomPadding()
        {
            if (!this._isInitialized)
            {
                return;
            }

            // Mirrors UpdateIsTwoLines from the padding side: padding alone gives 34, padding with
            // two lines gives 46, and false leaves Height unchanged.
            if ( this.HasBottomPadding )
            {
                this.Height = this.IsTwoLines ? 46 : 34;
            }
        }
    }
}
