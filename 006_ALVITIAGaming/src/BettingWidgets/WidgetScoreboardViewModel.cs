/*
 * Scoreboard view models for betting widget lists, in which each variant fixes its own row height.
 * The abstract base owns an EventViewModel and disposes it. Each subclass sets Height in its
 * constructor and returns the same value from ListMemberHeight, so the two must be changed
 * together. WidgetSpacerViewModel is a plain 16-unit gap with nothing to dispose.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.BettingWidgets
{
    public abstract class WidgetScoreboardViewModel : BaseViewModel, IListMember
    {
        protected WidgetScoreboardViewModel(EventViewModel eventViewModel)
        {
            EventViewModel = eventViewModel;
        }

        public double Height { get; protected set; }
        public EventViewModel EventViewModel { get; set; }
        /// <summary>
        /// Virtual so each variant can pin its own height; the overrides return constants and have
        /// no getter logic of their own.
        /// </summary>
        public virtual double ListMemberHeight { get; set; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        /// <summary>
        /// Disposes the event view model and clears the reference, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            EventViewModel?.Dispose();
            EventViewModel = null;
        }
    }

    public class WidgetCompactScoreboardViewModel : WidgetScoreboardViewModel
    {
        public WidgetCompactScoreboardViewModel(EventViewModel eventViewModel) : base(eventViewModel)
        {
            Height = 110;
        }

        public override double ListMemberHeight => 110;
    }

    public class WidgetRegularScoreboardViewModel : WidgetScoreboardViewModel
    {
        public WidgetRegularScoreboardViewModel(EventViewModel eventViewModel) : base(eventViewModel)
        {
            Height = 132;
        }

        public override double ListMemberHeight => 132;
    }


    public class WidgetRegularPreMatchScoreboardViewModel : WidgetScoreboardViewModel
    {
        public WidgetRegularPreMatchScoreboardViewModel(EventViewModel eventViewModel) : base(eventViewModel)
        {
            Height = 108;
        }

        public override double ListMemberHeight => 108;
    }

    /// <summary>
    /// Has no constructor body of its own. Height 110 comes from the compact base constructor, and
    /// the override repeats the same 110.
    /// </summary>
    public class WidgetNoLogoCompactScoreboardViewModel : WidgetCompactScoreboardViewModel
    {
        public WidgetNoLogoCompactScoreboardViewModel(EventViewModel eventViewModel) : base(eventViewModel)
        {
        }

        public override double ListMemberHeight => 110;
    }

    public class WidgetShortNameScoreboardViewModel : WidgetScoreboardViewModel
    {
        public WidgetShortNameScoreboardViewModel(EventViewModel eventViewModel) : base(eventViewModel)
        {
            Height = 72;
        }

        public override double ListMemberHeight => 72;
    }

    /// <summary>
    /// Implements IListMember directly and holds no event view model, which is why its Dispose is
    /// empty.
    /// </summary>
    public class WidgetSpacerViewModel : IListMember
    {
        public void Dispose()
        {
        }

        public double ListMemberHeight => 16;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
    }
}
