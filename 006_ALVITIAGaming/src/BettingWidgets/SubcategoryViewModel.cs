/*
 * Backs a collapsible subcategory row in a list. Tapping toggles IsExpanded and passes the row to
 * whichever expand or collapse callback its owner has set.
 */
using System;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
	public class SubcategoryViewModel : BaseViewModel, IListMember
	{
		private bool _isExpanded;
		/// <summary>
		/// Tapping is enabled until an owner turns it off.
		/// </summary>
		private bool _isTapAreaEnabled = true;

		public SubcategoryViewModel(SubcategoryMetaData subcategoryMetaData)
		{
			SubcategoryMetaData = subcategoryMetaData;
			EventGroupName = subcategoryMetaData.SubcategoryName;
			OnClick = new Command(() =>
			{
				// The flag flips before the callback runs, so handlers see the new state; an unset
				// callback is simply skipped.
				IsExpanded = !IsExpanded;
				if (IsExpanded)
				{
					ExpandAction?.Invoke(this);
				}
				else
				{
					CollapseAction?.Invoke(this);
				}
			});

			LoadingCellViewModel = new LoadingCellViewModel();
		}



		public LoadingCellViewModel LoadingCellViewModel { get; }

		public SubcategoryMetaData SubcategoryMetaData { get; }

		public Command OnClick { get; }

		public Action<SubcategoryViewModel> ExpandAction { get; set; }
		public Action<SubcategoryViewModel> CollapseAction { get; set; }

		public string EventGroupName { get; }

		public bool IsExpanded
		{
			get => _isExpanded;
			set => SetProperty(ref _isExpanded, value);
		}

		public bool IsTapAreaEnabled
		{
			get => _isTapAreaEnabled;
			set => SetProperty(ref _isTapAreaEnabled, value);
		}

		/// <summary>
		/// Nothing is held that needs releasing, so Dispose is empty.
		/// </summary>
		public void Dispose()
		{
		}

		/// <summary>
		/// Fixed row height of 50, reported to the containing list.
		/// </summary>
		public double ListMemberHeight => 50;

		public string SearchableString { get; set; }

		public bool IsAddedViaUpdate { get; set; }

		public bool IsTopDividerVisible { get; set; }

		public bool IsSgpEligible { get; set; }
	}
}
