/*
 * View model for the location checking dialog, where one success flag switches the header from the
 * checking text to the verified text and clears the subheader.
 */
namespace ALVITIA.Sportsbook.Location.ViewModels
{
    public class LocationCheckViewModel : BaseViewModel
    {
        private bool _isLocationCheckSuccess;

        public bool IsLocationCheckSuccess
        {
            get { return _isLocationCheckSuccess; }
            set
            {
                // SetProperty notifies only on change, but the two header notifications below are
                // raised on every set.
                SetProperty(ref _isLocationCheckSuccess, value);
                OnPropertyChanged(nameof(LocationCheckHeaderText));
                OnPropertyChanged(nameof(LocationCheckSubHeaderText));
            }
        }

        public string LocationCheckHeaderText
        {
            get
            {
                if (_isLocationCheckSuccess == true)
                {
                    return Strings.LocationVerifiedHeaderText;
                }
                else
                {
                    return Strings.CheckingLocationHeaderText;
                }
            }
        }


        public string LocationCheckSubHeaderText
        {
            get
            {
                if (_isLocationCheckSuccess == true)
                {
                    // The subheader is empty once the location is verified.
                    return "";
                }
                else
                {
                    return Strings.CheckingLocationSubText;
                }
            }
        }


    }
}
