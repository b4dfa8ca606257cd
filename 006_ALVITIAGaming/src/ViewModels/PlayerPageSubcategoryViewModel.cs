/*
 * An expandable subcategory header row on the player page. `OnClick` flips `IsExpanded` and then
 * calls `ExpandAction` or `CollapseAction` with this row, depending on the new state. Either
 * action may be null and is then skipped. The row is always expandable, shows its top divider by
 * default and has a height of 50.0.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class PlayerPageSubcategoryViewModel : BaseViewModel, IListMember
    {
        private bool _isExpanded;

        public bool IsExpandable { get => true; }
        public string Id { get; set; }
        public BetComponent BetComponent { get; set; }
        public Command OnClick { get; }
        public Action<PlayerPageSubcategoryViewModel> ExpandAction { get; set; }
        public Action<PlayerPageSubcategoryViewModel> CollapseAction { get; set; }
        public string EventGroupName { get; }
        
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { SetProperty(ref _isExpanded, value); }
        }

        public PlayerPageSubcategoryViewModel(string eventGroupName)
        {
			IsTopDividerVisible = true;
            EventGroupName = eventGroupName;
            // The toggle happens before the check, so the action matches the new state: a
            // collapsed row invokes `ExpandAction`, and a second click invokes `CollapseAction`.
            OnClick = new Command(() =>
            {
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
        }

        /// <summary>
        /// Nothing is released here; the assigned actions stay referenced.
        /// </summary>
        public void Dispose()
        {

        }
        public double ListMemberHeight { get => 50.0; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
		public bool IsTopDividerVisible { get; set; }
	}
}
