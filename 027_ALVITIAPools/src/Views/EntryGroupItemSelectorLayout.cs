/*
 * Rebuilds the layout's child views whenever a new ItemsSource collection is assigned, picking one
 * of three builders by item count. HandleItemsSourceChanged clears existing children and then uses
 * a dedicated single view for one item, template views with equal widths split from the screen
 * width for two or three, and template views at their own size for anything else. ItemTemplate is
 * read only at the moment ItemsSource changes, so it must be set first. Adding to or removing from
 * the same collection triggers no rebuild, because only a newly assigned collection does.
 */
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Pools.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public class EntryGroupItemSelectorLayout : StackLayout
    {
        public static BindableProperty ItemTemplateProperty = BindableProperty.Create( "ItemTemplate", typeof( DataTemplate ), typeof( EntryGroupItemSelectorLayout ), default( DataTemplate ), BindingMode.OneWay );

        /// <summary>
        /// The default is null; every newly assigned value runs HandleItemsSourceChanged, which
        /// rebuilds the children.
        /// </summary>
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create( "ItemsSource", typeof( ObservableCollection<EntryGroupItemSelectorViewModel> ), typeof( EntryGroupItemSelectorLayout ), default( object ), BindingMode.OneWay, propertyChanged: HandleItemsSourceChanged );

        public ObservableCollection<EntryGroupItemSelectorViewModel> ItemsSource
        {
            get => (ObservableCollection<EntryGroupItemSelectorViewModel>)GetValue( ItemsSourceProperty );
            set => SetValue( ItemsSourceProperty, value );
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue( ItemTemplateProperty );
            set => SetValue( ItemTemplateProperty, value );
        }

        private static void HandleItemsSourceChanged( BindableObject bindable, object oldValue, object newValue )
        {
            var stackLayout = (EntryGroupItemSelectorLayout)bindable;
            var oldViewModels = oldValue as ObservableCollection<EntryGroupItemSelectorViewModel>;
            var newViewModels = newValue as ObservableCollection<EntryGroupItemSelectorViewModel>;

            // The template is read here, so assigning a new ItemTemplate later does not rebuild
            // the existing children.
            var dataTemplate = stackLayout.GetValue(ItemTemplateProperty) as DataTemplate;

            // Children are cleared even when the new value is null or not the expected collection
            // type, which leaves the layout empty.
            stackLayout.Children.Clear();

            if ( newViewModels != null )
            {
                // Make single view if only 1 item
                if ( newViewModels.Count == 1 )
                {
                    AddSingleView(stackLayout, newViewModels);
                }

                // For two or three items, we want to make all children the same width
                else if ( newViewModels.Count > 1 && newViewModels.Count < 4 )
                {
                    AddFixedChildren(stackLayout, newViewModels, dataTemplate);
                }

                // More than 3 items, would be too small, so we don't fix width
                else
                {
                    // An empty collection also lands here, and the loop then adds no children.
                    AddScrollableChildren(stackLayout, newViewModels, dataTemplate);
                }
            }
        }

        private static void AddSingleView( EntryGroupItemSelectorLayout stackLayout, ObservableCollection<EntryGroupItemSelectorViewModel> viewModels )
        {
            var singleView = new EntryGroupItemSelectorSingleView();
            // This path ignores ItemTemplate and binds the single view to the first item.
            singleView.BindingContext = viewModels[0];
            stackLayout.Children.Add( singleView );
        }

        private static void AddFixedChildren( EntryGroupItemSelectorLayout stackLayout, ObservableCollection<EntryGroupItemSelectorViewModel> viewModels, DataTemplate dataTemplate )
        {
            // Calculate childs widths
            var availableWidth = AppHelper.ScreenSize.Width;

            var count = viewModels?.Count;
            // Example: a screen width of 360 with 3 items gives each child a width of 120;
            // Math.Max keeps the divisor at least 2.
            var width = availableWidth / Math.Max( count.Value, 2 );

            foreach ( var viewModel in viewModels )
            {
                // Each item gets a fresh view from the template, bound to its view model and added
                // in collection order.
                var view = dataTemplate.CreateContent() as View;
                view.WidthRequest = width;
                view.BindingContext = viewModel;
                stackLayout.Children.Add( view );
            }
        }

        private static void AddScrollableChildren( EntryGroupItemSelectorLayout stackLayout, ObservableCollection<EntryGroupItemSelectorViewModel> viewModels, DataTemplate dataTemplate )
        {
            foreach ( var viewModel in viewModels )
            {
                var view = dataTemplate.CreateContent() as View;
                // No WidthRequest is set, so each child keeps the size its template defines.
                view.BindingContext = viewModel;
                stackLayout.Children.Add( view );
            }
        }
    }
}
