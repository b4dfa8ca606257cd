/*
 * Builds the rewards screen as a segmented control of MyRewardsViewModel segments, one for
 * sportsbook rewards and one for casino free credits. InitializeSegments picks the segment set
 * from feature checks and adds each segment through AddSegment, and RefreshSegments later reloads
 * whichever reward segments were added.
 */
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class AccountRewardsViewModel : BaseSegmentedControlViewModel
    {
        public override void InitializeSegments(int selectedSegment = 0)
        {
            // With both enabled, the control is shown and selectedSegment becomes the selected
            // position; for example, 1 selects Casino, because Sportsbook is added first.
            if (IsSportsbookSegmentEnabled() && IsCasinoSegmentEnabled())
            {
                SegmentNames = new[] { "Sportsbook", "Casino" };
                IsSegmentedControlVisible = true;

                InitializeSportsbookSegment();
                InitializeCasinoSegment();

                SelectedPosition = selectedSegment;
            }
            else if (IsSportsbookSegmentEnabled())
            {
                SegmentNames = new[] { "Sportsbook" };
                // A single segment hides the control and sets no position; instead a Segments
                // change notification is raised so bindings pick up the lone segment.
                IsSegmentedControlVisible = false;

                InitializeSportsbookSegment();

                OnPropertyChanged(nameof(Segments));
            }
            else
            {
                SegmentNames = new[] { "Casino" };
                IsSegmentedControlVisible = false;

                InitializeCasinoSegment();

                OnPropertyChanged(nameof(Segments));
            }
        }

        public async Task RefreshSegments()
        {
            // ToList takes a snapshot before any await, and segments are refreshed one after
            // another, each awaited before the next starts.
            foreach (var rewardsViewModel in _segments.OfType<MyRewardsViewModel>().ToList())
            {
                await rewardsViewModel.Refresh(true);
            }
        }

        private void InitializeSportsbookSegment()
        {
            MyRewardsViewModel rewardsView = new MyRewardsViewModel(isForCasinoFreeCredits: false);
            AddSegment(rewardsView);
        }

        private void InitializeCasinoSegment()
        {
            MyRewardsViewModel rewardsView = new MyRewardsViewModel(isForCasinoFreeCredits: true);
            AddSegment(rewardsView);
        }

        private bool IsCasinoSegmentEnabled()
        {
            return FeatureManager.IsCasinoEnabled();
        }

        private bool IsSportsbookSegmentEnabled()
        {
            return true;
        }
    }
}
