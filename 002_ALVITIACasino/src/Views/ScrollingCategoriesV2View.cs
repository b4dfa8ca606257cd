using System.Collections.Generic;
using ALVITIA.Casino.ViewModels.Categories;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views
{
    /// <summary>
    /// The lobby's horizontal strip of category chips: a scroll view whose content is a stack of
    /// one chip per category item view model (bound to it), so ScrollingCategoriesV2ViewModel can
    /// find a chip by its binding context and scroll to it. A tap runs the item's
    /// ShowCategoryCommand.
    /// </summary>
    public class ScrollingCategoriesV2View : ScrollView
    {
        public static readonly BindableProperty CategoriesCollectionProperty = BindableProperty.Create(
            nameof(CategoriesCollection), typeof(IEnumerable<CategoryItemV2ViewModel>), typeof(ScrollingCategoriesV2View), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ScrollingCategoriesV2View)bindable).BuildChips());

        private readonly StackLayout _chips = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8 };

        public ScrollingCategoriesV2View()
        {
            Orientation = ScrollOrientation.Horizontal;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Never;
            Content = _chips;
        }

        public IEnumerable<CategoryItemV2ViewModel> CategoriesCollection
        {
            get => (IEnumerable<CategoryItemV2ViewModel>)GetValue(CategoriesCollectionProperty);
            set => SetValue(CategoriesCollectionProperty, value);
        }

        private void BuildChips()
        {
            _chips.Children.Clear();
            foreach (var item in CategoriesCollection ?? new CategoryItemV2ViewModel[0])
            {
                var chip = new Button { BindingContext = item };
                chip.SetBinding(Button.TextProperty, nameof(CategoryItemV2ViewModel.CategoryNameLabel));
                chip.SetBinding(Button.CommandProperty, nameof(CategoryItemV2ViewModel.ShowCategoryCommand));
                chip.SetBinding(AutomationIdProperty, nameof(CategoryItemV2ViewModel.CategoryItemAutomationId));
                _chips.Children.Add(chip);
            }
        }
    }
}
