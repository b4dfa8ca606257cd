using System.Collections.Generic;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena.Filters
{
    /// <summary>
    /// A filter chip that shows the chosen filter's name with a chevron. A tap opens a
    /// DropdownPopup under it listing FilterItemsSource; the popup marks the tapped item, runs
    /// ItemSelectedCommand with its id and closes.
    /// </summary>
    public class DropdownFilter : TapGrid
    {
        public static readonly BindableProperty CurrentFilterNameProperty = BindableProperty.Create(nameof(CurrentFilterName),
            typeof(string), typeof(DropdownFilter), null, propertyChanged: (bindable, _, newValue) => ((DropdownFilter)bindable)._name.Text = (string)newValue);

        public static readonly BindableProperty FilterItemsSourceProperty = BindableProperty.Create(nameof(FilterItemsSource),
            typeof(List<SelectableItem>), typeof(DropdownFilter), null);

        public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(nameof(ItemSelectedCommand),
            typeof(Command<string>), typeof(DropdownFilter), null);

        private readonly Xamarin.Forms.Label _name;
        private readonly Image _chevron;

        public DropdownFilter()
        {
            HorizontalOptions = LayoutOptions.Start;
            Padding = new Thickness(12, 8);
            ColumnSpacing = 8;
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 800);
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            _name = new Xamarin.Forms.Label { TextColor = Color.White, VerticalOptions = LayoutOptions.Center };
            _chevron = new Image { Source = "ic_chevron_down", WidthRequest = 12, HeightRequest = 12, VerticalOptions = LayoutOptions.Center };
            Children.Add(_name, 0, 0);
            Children.Add(_chevron, 1, 0);

            TapCommand = new Command(OpenDropdown);
        }

        public string CurrentFilterName
        {
            get => (string)GetValue(CurrentFilterNameProperty);
            set => SetValue(CurrentFilterNameProperty, value);
        }

        public List<SelectableItem> FilterItemsSource
        {
            get => (List<SelectableItem>)GetValue(FilterItemsSourceProperty);
            set => SetValue(FilterItemsSourceProperty, value);
        }

        public Command<string> ItemSelectedCommand
        {
            get => (Command<string>)GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        private void OpenDropdown()
        {
            _chevron.Rotation = 180;
            var popup = new DropdownPopup
            {
                DropdownListItemSource = FilterItemsSource ?? new List<SelectableItem>(),
                ItemSelectedCommand = ItemSelectedCommand,
                DropdownClosedCommand = new Command(() => _chevron.Rotation = 0),
                PeggedElement = this,
                YOffset = 4
            };
            NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.PushPopupPage(popup);
        }
    }
}
