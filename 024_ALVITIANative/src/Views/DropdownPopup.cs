/*
 * Shows a floating list of selectable items anchored just below another on-screen element. The
 * constructor builds a stack of item rows inside a scroll view and a grey rounded frame.
 * Placement, height and the background-dismiss command are set in OnAppearing, because init-only
 * properties are assigned after the constructor body has run. Tapping an item marks it selected,
 * runs the selection and close commands, and removes the page through the gaming navigation
 * context.
 */
using ALVITIA.Native.ViewModels;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using Color = Xamarin.Forms.Color;
using Frame = Xamarin.Forms.Frame;
using ScrollBarVisibility = Xamarin.Forms.ScrollBarVisibility;
using ScrollView = Xamarin.Forms.ScrollView;
using StackLayout = Xamarin.Forms.StackLayout;
using Xamarin.Forms;
using Point = Xamarin.Forms.Point;

namespace ALVITIA.Native.Views
{
    public class DropdownPopup : PopupPage
    {
        private readonly Frame _dropdownFrame;
        private readonly StackLayout _dropdownStack;

        /*
        * Bindable property to fetch the dropwdown item source
        */
        public static readonly BindableProperty DropdownItemSourceProperty = BindableProperty.Create(
            "DropdownItemSourceProperty",
            typeof(List<SelectableItem>),
            typeof(DropdownPopup),
            default(List<SelectableItem>),
            BindingMode.OneWay,
            null,
            (bindable, _, newVal) => BindableLayout.SetItemsSource(((DropdownPopup)bindable)._dropdownStack, (List<SelectableItem>)newVal));

        /// <summary>
        /// Setting this replaces the stack's rows: the property-changed callback passes the list
        /// straight to BindableLayout as the stack's items source.
        /// </summary>
        public List<SelectableItem> DropdownListItemSource
        {
            get => (List<SelectableItem>) GetValue(DropdownItemSourceProperty);
            set => SetValue(DropdownItemSourceProperty, value);
        }

        public Command DropdownClosedCommand { get; init; }
        public Command<string> ItemSelectedCommand { get; init; }

        public VisualElement PeggedElement { get; init; }

        public double XOffset { get; init; }
        public double YOffset { get; init; }

        public DropdownPopup()
        {
            BackgroundColor = Color.Transparent;
            CloseWhenBackgroundIsClicked = true;
            Animation = new FadeAnimation { EasingIn = Easing.SinIn, EasingOut = Easing.SinOut };

            _dropdownStack = CreateDropdownStack();
            // Each generated row gets its own command, which routes taps back to OnItemTapped with
            // that row's id.
            BindableLayout.SetItemTemplate(_dropdownStack, new DataTemplate(() => new DropdownItem { ItemSelectedCommand = new Command<string>(OnItemTapped) }));

            ScrollView dropdownScrollView = new ScrollView { Content = _dropdownStack, VerticalScrollBarVisibility = ScrollBarVisibility.Never };

            _dropdownFrame = CreateDropdownFrame(dropdownScrollView);

            Content = _dropdownFrame;
        }

        private static StackLayout CreateDropdownStack() => new StackLayout { Spacing = 0, Padding = new Thickness(0, 5) };

        private static Frame CreateDropdownFrame(View content) => new Frame
        {
            IsClippedToBounds = true,
            Padding = 0,
            CornerRadius = 16,
            HasShadow = true,
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 700),
            WidthRequest = 192,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            Content = content
        };
            
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Without an anchor the popup keeps its default placement, and the background-click
            // command is never assigned.
            if (PeggedElement == null)
            {
                return;
            }

            // Set dismiss command now that it's been bound in the DropdownManager;
            BackgroundClickedCommand = DropdownClosedCommand;
                
            // If the window service returns null, GetValueOrDefault yields (0,0), so the frame is
            // placed at the offsets plus the anchor's height.
            Point? relativeAnchorPoint = DependencyService.Get<IWindowService>().GetLocationInWindow(PeggedElement);
                
            _dropdownFrame.TranslationX = relativeAnchorPoint.GetValueOrDefault().X + XOffset;
            // Adding the anchor's height puts the frame's top edge at the anchor's bottom edge
            // rather than over it.
            _dropdownFrame.TranslationY = relativeAnchorPoint.GetValueOrDefault().Y + PeggedElement.Height + YOffset;
            // A value of -1 leaves the height to the content. For example, 6 items give a fixed
            // 255 and the list scrolls, while 5 items or a null source size to fit.
            _dropdownFrame.HeightRequest = DropdownListItemSource?.Count > 5 ? 255 : -1; // 4 and a half items high
        }

        private void OnItemTapped(string id)
        {
            // Only items whose Id equals the tapped id end up selected and all others are cleared,
            // so duplicate ids would select several rows.
            foreach (var dropdownListItem in DropdownListItemSource)
            {
                dropdownListItem.IsSelected = id == dropdownListItem.Id;
            }
            
            // The selection flags are already updated when these commands run, and each command is
            // skipped if it is unset.
            ItemSelectedCommand?.Execute(id);
            DropdownClosedCommand?.Execute(null);
            
            NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.RemovePopupPage(this, true);
        }
    }
}
