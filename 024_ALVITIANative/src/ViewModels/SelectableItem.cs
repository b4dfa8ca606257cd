using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>One entry of a dropdown or filter list: its id, its text, whether it is chosen, and whether it is the last of its list (drawn without a divider).</summary>
    public class SelectableItem : BaseViewModel
    {
        private bool _isSelected;

        public string Id { get; set; }

        public string Name { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public bool IsLastItem { get; set; }
    }
}
