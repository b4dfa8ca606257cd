/*
 * Holds the image, title and description shown on one onboarding slide; these are plain
 * auto-properties, so later changes raise no notification.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsOnboardingSlideViewModel : BaseViewModel
    {
        public ImageSource ImageSource { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }

        public PoolsOnboardingSlideViewModel(ImageSource image, string title, string description)
        {
            ImageSource = image;
            Title = title;
            Description = description;
        }
    }
}
