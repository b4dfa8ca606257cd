/*
 * Represents one row in the teaser picker, showing a teaser's name and odds and a check image that
 * follows IsSelected. Tapping runs SelectTeaser, which passes the row's teaser and true to the
 * callback supplied by the list's owner. The row does not set IsSelected itself.
 */
using System;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class TeaserListItemViewModel : BaseViewModel
    {
        private bool _isSelected;
        /// <summary>
        /// Starts with the not-selected image, which matches IsSelected's default of false.
        /// </summary>
        private string _leftSideImage = "ic_not_selected_check";

        /// <summary>
        /// Image on the left of the row that indicates selection status
        /// </summary>
        public string LeftSideImage
        {
            get => _leftSideImage;
            set => SetProperty(ref _leftSideImage, value);
        }
        public Command SelectTeaser { get; set; }
        public bool IsSelected
        {
            get => _isSelected;
            // The callback given to SetProperty swaps the check image to match the new value.
            // DeselectTeaser goes through this same path.
            set => SetProperty(ref _isSelected, value, nameof(IsSelected), () =>
            {
                LeftSideImage = value ? "ic_selected_check" : "ic_not_selected_check";
            });
        }
        public string TeaserName { get; set; }
        public string DisplayOdds { get; set; }
        public void DeselectTeaser() => IsSelected = false;

        public TeaserModel TeaserModel { get; }

        public TeaserListItemViewModel(
            TeaserModel teaserModel,
            Action<TeaserModel, bool> selectTeaser
            )
        {
            SelectTeaser = new Command(() => selectTeaser(teaserModel, true));
            TeaserName = teaserModel.Name;
            TeaserModel = teaserModel;
            DisplayOdds = teaserModel.DisplayOdds;
        }
    }
}
