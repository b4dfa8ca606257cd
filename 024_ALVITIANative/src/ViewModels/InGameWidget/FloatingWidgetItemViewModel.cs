/*
 * Bindable content for one floating in-game widget item: image, title, body, extra info and
 * call-to-action button text and visibility. Each setter notifies through SetProperty.
 * FloatingWidgetViewModel holds these items as its default and remaining entries.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.ViewModels.InGameWidget
{
    public class FloatingWidgetItemViewModel : BaseViewModel
    {
        private string _defaultImage;

        public string DefaultImage
        {
            get => _defaultImage;
            set => SetProperty(ref _defaultImage, value);
        }

        private string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private string _body;

        public string Body
        {
            get => _body;
            set => SetProperty(ref _body, value);
        }

        private string _additionalInfo;

        public string AdditionalInfo
        {
            get => _additionalInfo;
            set => SetProperty(ref _additionalInfo, value);
        }

        private string _buttonText;

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }
        
        /// <summary>
        /// The call-to-action button is visible by default, so callers must set this to false to
        /// hide it.
        /// </summary>
        private bool _shouldShowCtaButton = true;

        public bool ShouldShowCtaButton
        {
            get => _shouldShowCtaButton;
            set => SetProperty(ref _shouldShowCtaButton, value);
        }
    }
}
