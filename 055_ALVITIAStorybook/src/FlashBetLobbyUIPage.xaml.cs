/*
 * Storybook page that shows three flash-bet lobby components and moves each one through its visual
 * states with commands. The constructor first creates the shuffle command, because each of the
 * twelve team view models stores that command when the list is filled. It then creates the
 * info-bubble and event-card commands. It sets the page as its own binding context last, so the
 * XAML bindings to the get-only command properties resolve only after every command exists.
 * Shuffle returns a random reordering of the team list, which the shuffle command applies.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.FlashBet;
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.FlashBet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using static ALVITIA.Native.Views.FlashBet.InformationBubbleView;

namespace ALVITIA.Storybook
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FlashBetLobbyUIPage : Xamarin.Forms.ContentPage
	{
		/// <summary>
		/// Each command is assigned once in the constructor and raises no change notification, so
		/// it must be set before BindingContext is assigned at the end of the constructor.
		/// </summary>
		public Command UpdateTeamComponentCommand { get; }
		public Command ShuffleTeamComponentsCommand { get; }
		public Command UpdateEventCommand { get; }
		public Command InformationBubbleCommand { get; }

		/// <summary>
		/// Shared by all instances of the page and used only by Shuffle.
		/// </summary>
		private static Random RNG = new Random();
		public FlashBetLobbyUIPage()
		{
			// Must run first so that the named elements (list, InfoBubble1 to InfoBubble3) exist
			// before the code below uses them.
			InitializeComponent();

			// 1st dummy example
			UpdateTeamComponentCommand = new Command((view) =>
			{
				// The command parameter is the tapped view, and the TeamComponent that contains it
				// is found by walking up its parents.
				var parentView = view as Element;
				TeamComponent currentItem = view is Element ? VisualTreeHelper.GetParent<TeamComponent>(parentView) : null;

				// A null possession counts as false, so the first tap sets it to true.
				currentItem.HasPossession = ! currentItem.HasPossession.GetValueOrDefault();
				// Each tap advances the style Inactive → Selectable → Active → Inactive, and any
				// other style is left as it is.
				switch (currentItem.ComponentStyle)
				{
					case TeamComponent.ComponentStyleEnum.Inactive:
						currentItem.ComponentStyle = TeamComponent.ComponentStyleEnum.Selectable;
						break;

					case TeamComponent.ComponentStyleEnum.Selectable:
						currentItem.ComponentStyle = TeamComponent.ComponentStyleEnum.Active;
						break;

					case TeamComponent.ComponentStyleEnum.Active:
						currentItem.ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive;
						break;
				}
			});

			ShuffleTeamComponentsCommand = new Command(() =>
			{
				// Works on a copy, so the current ItemsSource list keeps its order until it is
				// replaced at the end.
				var randomItems = Shuffle(list.ItemsSource);

				Device.BeginInvokeOnMainThread(async () =>
				{
					// Should keep this delay, or else the views won't animate.
					await Task.Delay(200);
					// With the twelve items, shuffled positions 0–1 become Active with possession,
					// positions 2–7 become Selectable and positions 8–11 become Inactive.
					randomItems.Take(2).ForEach(item =>
					{
						var vm = item.BindingContext as TeamComponentViewModel;
						vm.ComponentStyle = TeamComponent.ComponentStyleEnum.Active;
						vm.HasPossession = true;
					});

					// Possession is toggled here rather than set, so these six keep flipping
					// between shuffles.
					randomItems.Skip(2).Take(6).ForEach(item =>
					{
						var vm = item.BindingContext as TeamComponentViewModel;
						vm.ComponentStyle = TeamComponent.ComponentStyleEnum.Selectable;
						vm.HasPossession = ! vm.HasPossession;
					});

					randomItems.Skip(8).ForEach(item =>
					{
						var vm = item.BindingContext as TeamComponentViewModel;
						vm.ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive;
						vm.HasPossession = false;
					});

					// Should keep this delay, or else the views won't animate.
					await Task.Delay(200);
					// Assigning the reordered copy after the style changes lets the list show the
					// new order with the new states.
					list.ItemsSource = randomItems;
				});
			});

			// All twelve teams start Inactive, and tapping any of them runs the shuffle command
			// rather than UpdateTeamComponentCommand.
			list.ItemsSource = new List<OrderedItem>
			{
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "DAL",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/dallas-cowboys-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "PHI",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/philadelphia-eagles-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "CAR",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/carolina-panthers-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "NYG",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/new-york-giants-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "KC",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/kansas-city-chiefs-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "LV",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/oakland-raiders-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "MIN",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/minnesota-vikings-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "TB",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/tampa-bay-buccaneers-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "MIA",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/miami-dolphins-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "NE",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/new-england-patriots-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "ATL",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/atlanta-falcons-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				},
				new OrderedItem
				{
					BindingContext = new TeamComponentViewModel
					{
						ComponentStyle = TeamComponent.ComponentStyleEnum.Inactive,
						TeamName = "SEA",
						LogoUrl = @"https://cdn.freebiesupply.com/images/large/2x/seattle-seahawks-logo-transparent.png",
						Command = ShuffleTeamComponentsCommand,
						Sport = SportEnum.NFL
					}
				}
			};

			// 2nd dummy example
			InformationBubbleCommand = new Command((view) =>
			{
				// InfoBubble1's state picks the next arrangement, and on each tap every bubble
				// moves one step Pre → In → Past → None → Pre. For example, from (Pre, Past, None)
				// the next tap gives (In, None, Pre), and the bubbles stay offset by one step from
				// each other.
				switch (InfoBubble1.EventState)
				{
					case EventStateEnum.Pre:
						InfoBubble1.EventState = EventStateEnum.In;
						InfoBubble2.EventState = EventStateEnum.Past;
						InfoBubble3.EventState = EventStateEnum.None;
						break;

					case EventStateEnum.In:
						InfoBubble3.EventState = EventStateEnum.Pre;
						InfoBubble1.EventState = EventStateEnum.Past;
						InfoBubble2.EventState = EventStateEnum.None;
						break;

					case EventStateEnum.Past:
						InfoBubble2.EventState = EventStateEnum.Pre;
						InfoBubble3.EventState = EventStateEnum.In;
						InfoBubble1.EventState = EventStateEnum.None;
						break;

					case EventStateEnum.None:
						InfoBubble2.EventState = EventStateEnum.In;
						InfoBubble3.EventState = EventStateEnum.Past;
						InfoBubble1.EventState = EventStateEnum.Pre;
						break;
				}
			});

			// 3rd dummy example
			UpdateEventCommand = new Command((view) =>
			{
				// The parameter is the tapped view, and the card that contains it is looked up on
				// the main thread below.
				var tempView = view as VisualElement;

				Device.BeginInvokeOnMainThread(() =>
				{
					EventCardView currentItem = VisualTreeHelper.GetParent<EventCardView>(tempView);

					// One tap per step: Pregame → Live 0–0 → Live 7–0 in the red zone → Completed
					// 21–7 → Pregame.
					switch (currentItem.EventStatus)
					{
						case EventCardView.EventStatusEnum.Pregame:
							// Start the game
							currentItem.EventStatus = EventCardView.EventStatusEnum.Live;
							// Scores are strings, and this "0" is what the guarded Live case
							// checks on the next tap.
							currentItem.Team1Score = "0";
							currentItem.Team2Score = "0";
							currentItem.HasPossession = PossessionEnum.Team1;
							currentItem.LiveEventInfo = "14:59 Q1, 1st & 10 DAL 25";
							break;

						// This guarded case must come before the plain Live case so that the first
						// live tap goes to 7–0 instead of ending the game.
						case EventCardView.EventStatusEnum.Live when currentItem.Team1Score == "0":
							currentItem.Team1Score = "7";
							currentItem.Team2Score = "0";
							currentItem.IsGameInRedZone = true;
							currentItem.LiveEventInfo = "2:16 Q3, 1st & 10 DAL 10";
							currentItem.HasPossession = PossessionEnum.Team2;
							break;

						case EventCardView.EventStatusEnum.Live:
							currentItem.EventStatus = EventCardView.EventStatusEnum.Completed;
							currentItem.Team1Score = "21";
							currentItem.IsGameInRedZone = false;
							currentItem.Team2Score = "7";
							// The Pregame reset does not set this back, so the tap area stays
							// enabled on later cycles.
							currentItem.IsTapAreaEnabled = true;
							currentItem.HasPossession = PossessionEnum.None;
							break;

						case EventCardView.EventStatusEnum.Completed:
							currentItem.EventStatus = EventCardView.EventStatusEnum.Pregame;
							// Null scores clear the score display, and the Pregame case sets them
							// back to "0" on the next tap.
							currentItem.Team1Score = null;
							currentItem.Team2Score = null;

							// Force refresh
							currentItem.BindingContext = null;
							// The card gets the page as its context again, the same object the
							// page uses for its own bindings.
							currentItem.BindingContext = this;
							break;
					}
				});
			});

			// Assigned last, so every command property above already has its value when the
			// bindings resolve.
			BindingContext = this;
		}


		/// <summary>
		/// Fisher–Yates shuffle on a copy: the caller's list keeps its order, but both lists hold
		/// the same item objects. An empty or one-item list comes back as an unshuffled copy.
		/// </summary>
		public static List<T> Shuffle<T>(List<T> list)
		{
			//Clone our list, since we don't want to edit the original list in case we
			// still need it
			List<T> c = new List<T>();
			foreach (T e in list)
			{
				c.Add(e);
			}

			int n = c.Count;
			// Moves from the end toward the front, fixing one position per pass. For example, with
			// 3 items, n=2 swaps c[2] with c[0..2], then n=1 swaps c[1] with c[0..1].
			while (n > 1)
			{
				n--;
				// Next(n + 1) returns 0..n inclusive, so an element may stay where it is, which
				// every order needs in order to be equally likely.
				int k = RNG.Next(n + 1);
				T value = c[k];
				c[k] = c[n];
				c[n] = value;
			}
			return c;
		}
	}
}
