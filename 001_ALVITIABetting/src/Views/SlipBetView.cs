/*
 * Picks which slip view to host from the type of BindingContext. Content is replaced only when it
 * is not already the matching view type, so rebinding to the same kind keeps the existing view. A
 * single bet uses the same-game parlay view or the single view, depending on IsSGP. Progressive
 * parlay and round robin each get their own view. A null context, a parlay or a teaser gets
 * SlipParlayView.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Betting.Views.BetSlip.ProgressiveParlay;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public class SlipBetView : ContentView
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is SlipSingleViewModel vm)
            {
                if (vm.IsSGP && (Content is SlipSameGameParlayView) == false)
                {
                    var view = new SlipSameGameParlayView();
                    // The disclaimer label is hidden when this view has an ActionRequiredCardView
                    // ancestor in the visual tree.
                    if(VisualTreeHelper.GetParent<ActionRequiredCardView>(this) != null && vm is SlipSameGameParlayViewModel sgp)
                    {
                        sgp.ShowDisclaimerLabel = false;
                    }
                    Content = view;
                    return;
                }

                if (vm.IsSGP == false && (Content is SlipSingleView) == false)
                {
                    var view = new SlipSingleView();
                    Content = view;
                    return;
                }
            }
            else if (BindingContext is SlipProgressiveParlayViewModel && (Content is SlipProgressiveParlayView) == false)
            {
                var view = new SlipProgressiveParlayView();
                Content = view;
                return;
            }
            else if (BindingContext is SlipRoundRobinViewModel && (Content is SlipRoundRobinView) == false)
            {
                var view = new SlipRoundRobinView(false);
                Content = view;
                return;
            }
            else
                if ((BindingContext == null || BindingContext is SlipParlayViewModel || BindingContext is SlipTeaserViewModel) && (BindingContext is SlipRoundRobinViewModel) == false)
                {
                    if ((Content is SlipParlayView) == false)
                        Content = new SlipParlayView();
                    return;
                }
        }
    }
}
