/*
 * Wraps an EmptyPoolViewModel so it can be used as a list cell, exposing it through one bindable
 * property that the constructor sets.
 */
namespace ALVITIA.Pools.ViewModels
{
    using ALVITIA.Inf.Native.ViewModels;
    using Xamarin.Forms;

    public class EmptyPoolCellViewModel : BaseViewModel
    {
        private EmptyPoolViewModel _emptyPoolViewModel;

        public EmptyPoolViewModel EmptyPoolViewModel { get => _emptyPoolViewModel; set => SetProperty(ref _emptyPoolViewModel, value); }

        public EmptyPoolCellViewModel(EmptyPoolViewModel emptyPoolViewModel)
        {
            _emptyPoolViewModel = emptyPoolViewModel;
        }
    }
}
