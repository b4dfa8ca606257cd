/*
 * Describes a separator line by its margin and whether its thick style is shown. ThickVisible is
 * true only for the Thick type.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class SingleLineSeparatorViewModel:BaseViewModel
    {
        #region private backing variables

        Thickness _margin;
        SeparatorType _separatorType;
        bool _thickVisible;
        #endregion

        public Thickness Margin
        {
            get => _margin;
            set => SetProperty(ref _margin, value);
        }

        public bool ThickVisible
        {
            get => _thickVisible;
            set => SetProperty(ref _thickVisible, value);
        }

        public enum SeparatorType
        {
            Thick,
            Thin
        }

        public SingleLineSeparatorViewModel(Thickness margin, SeparatorType separatorType)
        {
            // Backing fields are written directly, so no property-changed notification is raised
            // while the instance is built.
            _margin = margin;
            _separatorType = separatorType;
            _thickVisible = false;

            if (_separatorType == SeparatorType.Thick)
            {
                _thickVisible = true;
            }
        }
    }
}
