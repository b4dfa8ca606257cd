/*
 * Supplies the Final Four bracket header with an image and a caption. Both are set once in the
 * constructor and exposed as bindable properties whose setters go through the base class's
 * SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketFinalFourViewModel : BaseViewModel
    {
        #region - Constructors -

        public BracketFinalFourViewModel()
        {
            // The image is looked up by file name in the Misc image directory through
            // ImageUtility.
            _finalFourImage = ImageUtility.ImageFromLocalResource("bracketsFinalFourImage.png", ImageDirectory.Misc);

            _finalFourText = "FINAL FOUR";
        }

        #endregion




        #region - Properties -

        private ImageSource _finalFourImage;
        public ImageSource FinalFourImage
        {
            get { return _finalFourImage; }
            set { SetProperty(ref _finalFourImage, value); }
        }


        private string _finalFourText;
        public string FinalFourText
        {
            get { return _finalFourText; }
            set { SetProperty(ref _finalFourText, value); }
        }
        #endregion
    }
}
