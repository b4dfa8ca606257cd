/*
 * Flips a card between front and back faces by cross-fading their opacity on each tap, then
 * reports the visible side to the view model captured from the binding context.
 */
using System;
using ALVITIA.Casino.ViewModels.PPW;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.PPW
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PpwRolloverBonusCardView : ContentView
    {
        private PpwRolloverBonusCardViewModel _ppwRolloverBonusCardViewModel;
        /// <summary>
        /// Starts true to match the opacities set in the constructor.
        /// </summary>
        private bool _isFrontSideVisible = true;
        
        public PpwRolloverBonusCardView()
        {
            InitializeComponent();
            CardFront.Opacity = 1.0;
            CardBack.Opacity = 0.0;
        }

        private void TapGestureRecognizer_OnTapped(object sender, System.EventArgs e)
        {
            // The flag is flipped first, so the branch fades in the side that is now current; both
            // 500 ms fades run together.
            _isFrontSideVisible = !_isFrontSideVisible;
	        
            if (_isFrontSideVisible)
            {
                CardFront.FadeTo(1,500);
                CardBack.FadeTo(0,500);
            }
            else
            {
                CardFront.FadeTo(0,500);
                CardBack.FadeTo(1,500);
            }
            
            _ppwRolloverBonusCardViewModel.OnCardTappedCommand(_isFrontSideVisible);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context type keeps the previously captured view model.
            if (BindingContext is PpwRolloverBonusCardViewModel ppwRolloverBonusCardViewModel)
                _ppwRolloverBonusCardViewModel = ppwRolloverBonusCardViewModel;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Keeps the progress bar 48 units narrower than the card frame, e.g. a 300-wide frame
            // gives 252.
            ProgressBarGrid.WidthRequest = CardLayoutFrame.Width - 48;
        }
    }
}
