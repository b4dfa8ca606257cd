/*
 * Pairs a bound item with an Opacity, starting at 1, that ReorderingCollectionView sets to 0 while
 * a reorder animation covers it.
 */
using ALVITIA.Inf.Native.ViewModels;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class OrderedItem : BaseViewModel
    {
        public object BindingContext { get; set; }

        public double _opacity = 1;
        public double Opacity 
        {
            get => _opacity;
            set => SetProperty(ref _opacity, value);
        }
    }
}
