/*
 * Holds a badge's text as a bindable property that starts as an empty string and updates through
 * SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class BadgeViewModel : BaseViewModel
    {
        private string _badgeText = "";
        public string BadgeText
        {
            get => _badgeText;
            set => SetProperty(ref _badgeText, value, nameof(BadgeText));
        }
    }
}
