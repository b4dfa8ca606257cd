/*
 * Wraps a single EntryGroupItemViewModel together with the pool's pick set type, so a view can
 * bind both as one item. The constructor sets PickSetType through the property, raising its change
 * notification, and stores the single model in the field directly.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Misc;
using Newtonsoft.Json;

namespace ALVITIA.Pools.ViewModels
{
    public class EntryGroupItemsViewModel : BaseViewModel
    {
        private Misc.PoolsPickSetTypes _pickSetType;
        private EntryGroupItemViewModel _singleViewModel;

        public EntryGroupItemViewModel SingleViewModel
        {
            get => _singleViewModel;
            set => SetProperty(ref _singleViewModel, value);
        }

        public Misc.PoolsPickSetTypes PickSetType
        {
            get => _pickSetType;
            set => SetProperty(ref _pickSetType, value);
        }

        public EntryGroupItemsViewModel(EntryGroupItemViewModel singleModel, Misc.PoolsPickSetTypes pickSetType)
        {
            PickSetType = pickSetType;
            _singleViewModel = singleModel;
        }


    }
}
