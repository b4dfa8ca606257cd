/*
 * Renders one child view per item of a bound list, stacked vertically, by inflating ItemTemplate
 * for each item and setting that item as the child's BindingContext. Only a change to ItemsSource
 * rebuilds the children, so ItemTemplate must already be set by then, and items added to the same
 * list later are not shown.
 */
using System.Collections.Generic;
using ALVITIA.Pools.ViewModels;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace ALVITIA.Pools.Views
{
	public class EntryGroupStackLayout : StackLayout
	{
		public static BindableProperty ItemTemplateProperty = BindableProperty.Create(
			"ItemTemplate",
			typeof(DataTemplate),
			typeof(EntryGroupStackLayout)
		);

		/// <summary>
		/// The change callback rebuilds all children from the new list.
		/// </summary>
		public static BindableProperty ItemsSourceProperty = BindableProperty.Create(
			"ItemsSource",
			typeof(List<EntryGroupItemViewModel>),
			typeof(EntryGroupStackLayout),
			propertyChanged: HandleItemsSourceChanged
		);

		public List<EntryGroupItemViewModel> ItemsSource
		{
			get => (List<EntryGroupItemViewModel>)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public DataTemplate ItemTemplate
		{
			get => (DataTemplate)GetValue(ItemTemplateProperty);
			set => SetValue(ItemTemplateProperty, value);
		}

		static void HandleItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var stackLayout = (EntryGroupStackLayout)bindable;
			var oldEntries = oldValue as List<EntryGroupItemViewModel>; // ---> not needed
			var newEntries = newValue as List<EntryGroupItemViewModel>;
			var dataTemplate = stackLayout.GetValue(ItemTemplateProperty) as DataTemplate;

			// All existing children are removed first, so each rebuild shows only the new list's
			// items, spaced with no gap between them.
			stackLayout.Children.Clear();
			stackLayout.Spacing = 0;

			AddChildren(stackLayout, newEntries, dataTemplate);
		}

		static void AddChildren(EntryGroupStackLayout stackLayout, List<EntryGroupItemViewModel> viewModels, DataTemplate dataTemplate)
		{
			// A null list leaves the layout empty after the clear above.
			if (viewModels == null)
				return;

			foreach (var viewModel in viewModels)
			{
				// CreateContent makes a separate view for each item, so three view models give
				// three children in list order.
				var view = dataTemplate.CreateContent() as View;
				view.BindingContext = viewModel;

				stackLayout.Children.Add(view);
			}
		}
	}
}
