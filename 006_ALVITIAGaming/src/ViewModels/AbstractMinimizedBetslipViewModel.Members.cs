using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	/// <summary>
	/// What the minimized bet slip shows: each subclass supplies it.
	/// </summary>
	public abstract partial class AbstractMinimizedBetslipViewModel
	{
		public abstract Command<bool> OpenBetslip { get; }
		public abstract bool IsVisible { get; }
		public abstract MinimizedBetslipBadgeViewModel MinimizedBetslipBadgeViewModel { get; }
		public abstract string BoostPercentageLabel { get; }
		public abstract int SgpTagRow { get; }
		public abstract bool ShouldShowSGPIcon { get; }
		public abstract bool ShouldShowSGPXIcon { get; }
		public abstract bool ShouldShowProgressiveParlayIcon { get; }
		public abstract string DescriptionText { get; }
		public abstract bool ShouldShowBoostedOdds { get; }
		public abstract bool ShouldShowViewBetslipLabel { get; }
		public abstract bool ShouldShowReturnPreview { get; }
		public abstract string OddsStringTitle { get; }
		public abstract string UnboostedOdds { get; }
		public abstract int BoostedOddsFontSize { get; }
		public abstract string BoostedOdds { get; }
		public abstract string ReturnPreviewText { get; }
	}
}
