/*
 * Holds the six values shown on the confirmation step of private pool creation. They are copied
 * once from a PrivatePoolSelection when the object is built, and each setter raises a change
 * notification.
 */
using System.Net.Http;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PrivatePoolsStepsConfirmViewModel : BaseViewModel
    {
        private string _eventCategory;
        private string _eventGroup;
        private string _prizeStructure;
        private string _poolType;
        private string _entryFee;
        private string _poolName;

        public string EventCategory
        {
            get { return _eventCategory; }
            set { SetProperty(ref _eventCategory, value); }
        }

        public string EventGroup
        {
            get { return _eventGroup; }
            set { SetProperty(ref _eventGroup, value); }
        }

        public string PrizeStructure
        {
            get { return _prizeStructure; }
            set { SetProperty(ref _prizeStructure, value); }
        }

        public string PoolType
        {
            get { return _poolType; }
            set { SetProperty(ref _poolType, value); }
        }

        public string EntryFee
        {
            get { return _entryFee; }
            set { SetProperty(ref _entryFee, value); }
        }

        public string PoolName
        {
            get { return _poolName; }
            set { SetProperty(ref _poolName, value); }
        }

        /// <summary>
        /// Assigns the backing fields directly, so no change notifications fire during
        /// construction. poolSelection must be non-null, since every one of its fields is read
        /// here.
        /// </summary>
        public PrivatePoolsStepsConfirmViewModel(  PrivatePoolsStepsPageViewModel.PrivatePoolSelection poolSelection)
        {
           // Each field takes the selection member of the matching name, so EventCategory shows
           // EventCategoryIdBC, and so on for the other five.
           _eventCategory = poolSelection.EventCategoryIdBC;
            _eventGroup = poolSelection.EventGroupIdBC;
            _prizeStructure = poolSelection.PrizePackageIdBC;
            _poolType = poolSelection.GameTypeIdBC;
            _entryFee = poolSelection.EntryFeeBC;
            _poolName = poolSelection.PoolNameBC;

        }

    }
}
