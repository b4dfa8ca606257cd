/*
 * Holds the text of a grouping header as one bindable property. The constructor writes the field
 * directly, and later assignments to HeaderText go through SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class EntryGroupingHeaderViewModel : BaseViewModel
    {
        private string _headerText;

        /// <summary>
        /// Header text for grouping header
        /// </summary>
        /// <value>Header text for grouping header</value>
        public string HeaderText
        {
            get => _headerText;
            set => SetProperty(ref _headerText, value);
        }

        public EntryGroupingHeaderViewModel(string headerText)
        {
            _headerText = headerText;
        }
    }
}
