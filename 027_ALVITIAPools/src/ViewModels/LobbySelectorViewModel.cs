/*
 * Holds the icon text, two description strings and tap command for one lobby selector cell, each
 * exposed as a bindable property whose setter goes through SetProperty. The constructor writes the
 * backing fields directly, so the initial values bypass SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class LobbySelectorViewModel : BaseViewModel
    {
        private string _iconText;
        private string _descriptionText;
        private string _subDescriptionText;
        private Command _cellTapped;

        public string IconText
        {
            get => _iconText;
            set => SetProperty(ref _iconText, value);
        }
        
        public string DescriptionText
        {
            get => _descriptionText;
            set => SetProperty(ref _descriptionText, value);
        }

        public string SubDescriptionText
        {
            get => _subDescriptionText;
            set => SetProperty(ref _subDescriptionText, value);
        }
        
        public Command CellTapped
        {
            get => _cellTapped;
            set => SetProperty(ref _cellTapped, value);
        }

        /// <summary>
        /// Stores the command exactly as given, with no wrapping or null check, so a null command
        /// is kept and bound as it is.
        /// </summary>
        public LobbySelectorViewModel(string iconText, string descriptionText, string subDescriptionText, Command cellTapped)
        {
            _iconText = iconText;
            _descriptionText = descriptionText;
            _subDescriptionText = subDescriptionText;
            _cellTapped = cellTapped;
        }
    }
}
