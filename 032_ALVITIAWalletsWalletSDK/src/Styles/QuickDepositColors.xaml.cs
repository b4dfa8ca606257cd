using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Native.Utilities;
namespace ALVITIA.Wallets.WalletSDK.Styles
{
    public partial class QuickDepositColors : ResourceDictionary
    {
        // Default Primary Brand Color is green unless the brand uses the gold color
        public string PrimaryBrandColor => BrandConfigUtility.GetBrandName().ToUpper() == "GALVEREL" ? GalverelGold : GREEN_1;

        #region Colors

        /// <summary>
        /// Returned by PrimaryBrandColor for every brand whose upper-cased name is not GALVEREL.
        /// </summary>
        public readonly string GREEN_1 = "#5FAD01"; // Default brand color

        /// <summary>
        /// Returned by PrimaryBrandColor only when the upper-cased brand name equals GALVEREL.
        /// </summary>
        public readonly string GalverelGold = "#F6B700"; // Gold brand color

        public readonly string GREY_1 = "#CECECE";
        public readonly string GREY_2 = "#D9D9D9";
        public readonly string GREY_3 = "#5E5E5E";
        public readonly string GREY_4 = "#E9E8EA";
        public readonly string GREY_5 = "#747474";
        public readonly string GREY_6 = "#979797";
        public readonly string GREY_7 = "#E6E5E7";

        public readonly string DARK_GREY_1 = "#898989";
        public readonly string DARK_GREY_2 = "#222222";

        public readonly string BLACK_1 = "#121212";

        public readonly string RED_1 = "#D71D28";

        public readonly string PINK_1 = "#FFF9F9";

        public readonly string TEAL_1 = "#00BCD4";

        #endregion

        public QuickDepositColors()
        {
            // Field initializers run before this call, so every colour string is set before the
            // XAML loads.
            InitializeComponent();
        }
    }
}
