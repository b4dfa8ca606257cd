/*
 * Header cell for a rewards list group; it builds its XAML layout in the constructor on iOS, or
 * otherwise through the InitializeCell override, and forwards taps to the group's view model.
 */
using System;
using ALVITIA.Gaming.DataStructures;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyRewardsHeaderCell : TwinTechs.Controls.FastCell
    {
        /// <summary>
        /// A binding context that isn't a MyRewardsListGroup makes the tap do nothing; otherwise
        /// the view model's OnClick command runs with empty EventArgs.
        /// </summary>
        void Handle_Tapped(object sender, EventArgs e)
        {
            (BindingContext as MyRewardsListGroup)?.ViewModel.OnClick.Execute(EventArgs.Empty);
        }

        public MyRewardsHeaderCell()
        {
            // Only iOS builds the layout here; other platforms build it in InitializeCell.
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
    }
}
