/*
 * Builds one child view per BracketTabViewModel from a DataTemplate and reports each child's X
 * position so a scroll container can be moved to it. Assigning ItemsSource runs the static change
 * handler. The handler reads the current ItemTemplate, clears all children and creates one
 * template instance per item, binding it to that item. The template is read only at that moment,
 * so ItemTemplate must be set before ItemsSource, and changing the template later does not rebuild
 * the children.
 */
using System.Collections.Generic;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public class BracketTabsStackLayout : StackLayout
    {
         public static BindableProperty ItemTemplateProperty = BindableProperty.Create(
             "ItemTemplate",
             typeof(DataTemplate),
             typeof(BracketTabsStackLayout),
             default(DataTemplate),
             BindingMode.TwoWay);

        /// <summary>
        /// Only assigning a different list triggers a rebuild, so adding items to the list already
        /// assigned leaves the children unchanged.
        /// </summary>
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(
            "ItemsSource",
            typeof(List<BracketTabViewModel>),
            typeof(BracketTabsStackLayout),
            default(List<BracketTabViewModel>),
            BindingMode.TwoWay,
            null,
            HandleItemsSourceChanged);

        public  List<BracketTabViewModel> ItemsSource
        {
            get => (List<BracketTabViewModel>) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate) GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// Returns the child's X truncated to a whole number, or 0 when the index is past the last
        /// child; with three children, index 3 gives 0.
        /// </summary>
        public long GetScrollXForItem(int index)
        {
            if (Children.Count > index)
            {
                return (long) Children[index].X;
            }

            return 0;
        }

        private static void HandleItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var stackLayout = (BracketTabsStackLayout) bindable;
            var oldValues = (List<BracketTabViewModel>) oldValue;
            var newValues = (List<BracketTabViewModel>) newValue;

            var dataTemplate = stackLayout.GetValue(ItemTemplateProperty) as DataTemplate;

            // Dropping the existing children makes each assignment replace the tabs instead of
            // appending to them.
            stackLayout.Children.Clear();
            AddChildren(stackLayout, newValues, dataTemplate);
        }

        private static void AddChildren(
            BracketTabsStackLayout stackLayout,
            List<BracketTabViewModel> viewModels,
            DataTemplate dataTemplate)
        {
            // A null list leaves the layout empty, because its children were already cleared.
            if (viewModels == null)
            {
                return;
            }

            foreach (var bracketTabViewModel in viewModels)
            {
                // Each item gets its own fresh template instance.
                var view = dataTemplate.CreateContent() as View;
                view.BindingContext = bracketTabViewModel;
                stackLayout.Children.Add(view);
            }
        }
    }
}
