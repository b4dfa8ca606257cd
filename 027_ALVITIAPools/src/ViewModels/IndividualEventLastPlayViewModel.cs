/*
 * Supplies the header/detail label pair for a last-play display: the header carries the game
 * details and the detail carries the last play text. Both labels are built in the constructor with
 * the same color, font size and layout settings. The two string setters write through to the
 * matching label's Text, so bound labels follow later changes.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Views;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class IndividualEventLastPlayViewModel : BaseViewModel
    {
        private string _gameDetails;
        public string GameDetails
        {
            get
            {
                return _gameDetails;
            }
            set
            {
                SetProperty(ref _gameDetails, value);
                // Relies on HeaderDetail already existing, which the constructor ensures. The
                // label text is written after SetProperty regardless of its result.
                HeaderDetail.HeaderLabel.Text = value;
            }
        }

        private string _lastPlayDetails;
        public string LastPlayDetails
        {
            get
            {
                return _lastPlayDetails;
            }
            set
            {
                SetProperty(ref _lastPlayDetails, value);
                HeaderDetail.DetailLabel.Text = value;
            }
        }

        private HeaderDetailViewModel _headerDetail;
        public HeaderDetailViewModel HeaderDetail
        {
            get
            {
                return _headerDetail;
            }
            private set
            {
                SetProperty(ref _headerDetail, value);
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this color, looked up under
        /// FB_PRIMARY_TEXT in the application's resources, is ready when the labels are built.
        /// </summary>
        private readonly Color TEXT_COLOR = (Color)Xamarin.Forms.Application.Current.Resources["FB_PRIMARY_TEXT"];
        private readonly double FONT_SIZE = 14;

        public IndividualEventLastPlayViewModel(
            string gameDetails,
            string lastPlayDetails)
        {
            // The backing fields are set directly rather than through the setters, because those
            // setters dereference HeaderDetail, which is not created until the next statement.
            _gameDetails = gameDetails;
            _lastPlayDetails = lastPlayDetails;

            _headerDetail = new HeaderDetailViewModel(
                new CustomLabelViewModel(
                    gameDetails,
                    TEXT_COLOR,
                    FONT_SIZE,
                    FontAttributes.None,
                    LineBreakMode.NoWrap,
                    Xamarin.Forms.LayoutAlignment.Start,
                    Xamarin.Forms.LayoutAlignment.Center
                ),
                new CustomLabelViewModel(
                    lastPlayDetails,
                    TEXT_COLOR,
                    FONT_SIZE,
                    FontAttributes.None,
                    LineBreakMode.NoWrap,
                    Xamarin.Forms.LayoutAlignment.Start,
                    Xamarin.Forms.LayoutAlignment.Center
                )
            );
        }
    }
}
