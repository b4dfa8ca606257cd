/*
 * Cell with no bindable state that only builds its XAML content, at construction on iOS and
 * otherwise when InitializeCell is called.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingCell : ALVITIA.Gaming.TwinTechs.Controls.FastCell
    {
        public LoadingCell()
        {
            if( Device.RuntimePlatform == Device.iOS)
            {
                this.InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Nothing is rebound on setup or recycling, as the cell holds no data.
        /// </summary>
        protected override void SetupCell( Boolean isRecycled ) {}

        public void Dispose(){}
    }
}
