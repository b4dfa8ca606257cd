/*
 * Holds a header label view model and a detail label view model together, so a view can bind both
 * through one object. The setters raise change notification through SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class HeaderDetailViewModel : BaseViewModel
    {
        private CustomLabelViewModel _headerLabel;
        private CustomLabelViewModel _detailLabel;

        public CustomLabelViewModel HeaderLabel
        {
            get
            {
                return _headerLabel;
            }
            set
            {
                SetProperty(ref _headerLabel, value);
            }
        }

        public CustomLabelViewModel DetailLabel
        {
            get
            {
                return _detailLabel;
            }
            set
            {
                SetProperty(ref _detailLabel, value);
            }
        }

        /// <summary>
        /// The constructor writes the backing fields directly, so building the object raises no
        /// property-change notification.
        /// </summary>
        public HeaderDetailViewModel(CustomLabelViewModel headerLabel, CustomLabelViewModel detailLabel)
        {
            _headerLabel = headerLabel;
            _detailLabel = detailLabel;
        }


    }
}
