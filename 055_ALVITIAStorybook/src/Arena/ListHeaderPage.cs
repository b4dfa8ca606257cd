/*
 * Shows ten ListHeaderView variants stacked in a vertical scroll view, so that each combination of
 * divider, height, call to action, icon, long title and loading state can be compared side by
 * side. CreateChildren builds the list and the constructor copies it into the stack in the same
 * order. Every call to action opens the same dismissable test modal.
 */
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.ListHeader;
using Xamarin.Forms;
using Button = ALVITIA.Native.Arena.Button;
using ContentPage = Xamarin.Forms.ContentPage;

namespace ALVITIA.Storybook.Arena
{
	public class ListHeaderPage : ContentPage
	{
		public ListHeaderPage()
		{
			Title = "List Headers";
			BackgroundColor = ArenaColors.Get(ColorName.SportsbookBackground, 900);

			StackLayout listHeaderStack = new StackLayout
			{
				Margin = 20,
				Orientation = StackOrientation.Vertical,
				Spacing = 20
			};

			IEnumerable<View> children = CreateChildren();

			foreach (View child in children)
			{
				listHeaderStack.Children.Add(child);
			}

			Content = new ScrollView
			{
				Content = listHeaderStack,
				Orientation = ScrollOrientation.Vertical
			};
		}

		/// <summary>
		/// The entries come in pairs, where the first has a divider at default height and the
		/// second has no divider and HeaderHeight 54. The first four are text only, the next four
		/// add an icon, and the last two are loading placeholders with no title.
		/// </summary>
		private static List<View> CreateChildren()
		{
			List<View> children = new List<View>();

			// Only the headers that have CtaText are given a TapCommand.
			children.Add(new ListHeaderView
			{
				ShowDivider = true,
				Title = "HEADLINE 1",
				CtaText = "View All",
				TapCommand = new Command(ShowModal)
			});

			children.Add(new ListHeaderView
			{
				Title = "HEADLINE 2",
				HeaderHeight = 54,
				CtaText = "View All",
				TapCommand = new Command(ShowModal)
			});

			children.Add(new ListHeaderView
			{
				ShowDivider = true,
				Title = "HEADLINE 3"
			});

			children.Add(new ListHeaderView
			{
				Title = "HEADLINE 4",
				HeaderHeight = 54
			});

			children.Add(new ListHeaderView
			{
				ShowDivider = true,
				Title = "HEADLINE 1",
				IconSource = "branding_logo",
				CtaText = "View All",
				TapCommand = new Command(ShowModal)
			});

			// The overlong title shows how text overflow behaves next to the icon and the call to
			// action.
			children.Add(new ListHeaderView
			{
				Title = "A SUPER SUPER LONG HEADER THAT MAKES THE TEXT OVERFLOW",
				IconSource = "branding_logo",
				HeaderHeight = 54,
				CtaText = "View All",
				TapCommand = new Command(ShowModal)
			});

			children.Add(new ListHeaderView
			{
				ShowDivider = true,
				Title = "HEADLINE 3",
				IconSource = "branding_logo"
			});

			children.Add(new ListHeaderView
			{
				Title = "A SUPER SUPER LONG HEADER THAT MAKES THE TEXT OVERFLOW",
				IconSource = "branding_logo",
				HeaderHeight = 54
			});

			children.Add(new ListHeaderView
			{
				ShowDivider = true,
				IsLoading = true
			});

			children.Add(new ListHeaderView
			{
				IsLoading = true,
				HeaderHeight = 54
			});
			return children;
		}

		private static void ShowModal()
		{
			Modal testModal = new Modal
			{
				Title = "Test Modal",
				Body = "Test of the call to action property.",
				PrimaryButtonText = "Close",
				IsDismissable = true
			};

			// The command captures testModal, so Close dismisses this instance.
			testModal.PrimaryCommand = new Command<Button>(_ =>
			{
				Modal.CloseModalAsync(testModal);
			});

			Modal.LaunchModalAsync(testModal);
		}
	}
}
