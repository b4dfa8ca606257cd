/*
 * Shows a single tinted image control whose image source and tint color are switched by button
 * handlers between two remote images and four colors. The constructor calls InitializeComponent
 * first, since the named control only exists after the XAML loads, then starts on the first image
 * tinted red.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TintedImagePage : ContentPage
    {
        private Uri Image1
        {
            get
            {
                return new Uri("https://images.example/sports/images/nba/teams/logos/160/32927.png");
            }
        }

        /// <summary>
        /// Builds the URI afresh on every read and appends the current local time to the query, so
        /// two reads at different times give different addresses.
        /// </summary>
        private Uri Image2
        {
            get
            {
                return new Uri($"https://sportsbook.example/api/players/v1/players/{33122}/image?size=lg&x=" + DateTime.Now.ToString());
            }
        }

        public TintedImagePage()
        {
            InitializeComponent();
            TintedImageControl.Source = ImageSource.FromUri(Image1);
            TintedImageControl.TintColor = Color.Red;
        }

        private void LoadImage1Button_OnClicked(object sender, EventArgs e)
        {
            // Each read of Image1 creates a new Uri, but its address never changes.
            TintedImageControl.Source = ImageSource.FromUri(Image1);
        }

        private void LoadImage2Button_OnClicked(object sender, EventArgs e)
        {
            TintedImageControl.Source = ImageSource.FromUri(Image2);
        }

        private void SetRedButton_OnClicked(object sender, EventArgs e)
        {
            TintedImageControl.TintColor = Color.Red;
        }

        private void SetGreenButton_OnClicked(object sender, EventArgs e)
        {
            TintedImageControl.TintColor = Color.Green;
        }

        private void SetBlueButton_OnClicked(object sender, EventArgs e)
        {
            TintedImageControl.TintColor = Color.Blue;
        }

        private void SetTransparentButton_OnClicked(object sender, EventArgs e)
        {
            TintedImageControl.TintColor = Color.Transparent;
        }
    }
}
