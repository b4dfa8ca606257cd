/*
 * Builds a grid of outcome cells for one text-based pick item, placing them row by row and
 * covering the gap at the end of the last row with a single BoxView in the background color.
 * Construction only stores the inputs; OnEventsUpdated does the layout. As a result, the cell view
 * models exist only after EventsGrid is assigned and that method is called. UpdateDataFromPusher
 * and ClearSelected then find cells through that list, matching by outcome id, and cell selection
 * events are passed on to an optional outer selector.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Views;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class IndividualEventOutcomeGroupViewModel : BaseViewModel, IIndividualEventOutcomeSelector
    {
        private IIndividualEventOutcomeSelector _outcomeSelector;

        private string _header;
        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                SetProperty(ref _header, value);
            }
        }

        private TextBasedPickItem _textBasedPickItem;
        public TextBasedPickItem TextBasedPickItem { get { return _textBasedPickItem; } }
        public List<TextBasedPickItemOutcome> EventOutcomes { get { return _textBasedPickItem.Outcomes; } }

        private DKPoolsEventStatus _eventStatus;
        public DKPoolsEventStatus EventStatus {
            get
            {
                return _eventStatus;
            }
            private set
            {
                SetProperty(ref _eventStatus, value);
            }
        }

        private Grid _eventsGrid;
        public Grid EventsGrid
        {
            get
            {
                return _eventsGrid;
            }
            set
            {
                SetProperty(ref _eventsGrid, value);
            }
        }
        public List<TextBasedPickItemOutcome> SelectedEvents
        {
            get
            {
                return EventOutcomes.Where(outcome => outcome.IsSelected == true).ToList();
            }
        }
        public bool HasSelection { get { return SelectedEvents.Count > 0; } }

        private List<IndividualEventOutcomeViewModel> _individualEventOutcomeViewModels = new List<IndividualEventOutcomeViewModel>();
        /// <summary>
        /// Toggles the tapped outcome without clearing the others, so several outcomes can be
        /// selected at once. A null IsSelected stays null.
        /// </summary>
        private Command<TextBasedPickItemOutcome> _eventTappedCommand = new Command<TextBasedPickItemOutcome>((outcome) =>
        {
            outcome.IsSelected = outcome.IsSelected == null ? (bool?)null : !outcome.IsSelected;
        });

        public IndividualEventOutcomeGroupViewModel(TextBasedPickItem textBasedPickItem, DKPoolsEventStatus eventStatus, IIndividualEventOutcomeSelector outcomeSelector = null)
        {
            _header = textBasedPickItem.Text;
            _textBasedPickItem = textBasedPickItem;
            _outcomeSelector = outcomeSelector;
            _eventStatus = eventStatus;
        }

        /// <summary>
        /// Does nothing until EventsGrid is set. Each call throws away the previous children, rows,
        /// columns and cell view models before rebuilding them.
        /// </summary>
        public void OnEventsUpdated()
        {
            if (EventsGrid != null)
            {
                EventsGrid.Children.Clear();
                EventsGrid.RowDefinitions.Clear();
                EventsGrid.ColumnDefinitions.Clear();

                _individualEventOutcomeViewModels = new List<IndividualEventOutcomeViewModel>();

                if (EventOutcomes != null && EventOutcomes.Count > 0)
                {
                    // Even counts get two columns and odd counts get three. For example, 1 outcome
                    // still gets three columns, one row and two empty slots.
                    int numberOfColumns = EventOutcomes.Count % 2 == 0 ? 2 : 3;
                    for (int i = 0; i < numberOfColumns; i++)
                        EventsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                    int currentRow = 0;
                    int currentColumn = 0;

                    bool hasCorrectOutcome = EventOutcomes.Any(x => x.CorrectOutcome);

                    foreach (TextBasedPickItemOutcome outcome in EventOutcomes)
                    {
                        // A new row is added whenever placement returns to the first column.
                        if (currentColumn == 0)
                            EventsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                        // Cells in the first row show their status on the right, and all later
                        // rows show it at the bottom.
                        IndividualEventOutcomeViewModel individualEventOutcomeViewModel = new IndividualEventOutcomeViewModel(outcome, this, _eventTappedCommand,
                            EventStatus == DKPoolsEventStatus.Upcoming, currentRow > 0 ? IndividualEventOutcomeViewModel.StatusLocation.Bottom : IndividualEventOutcomeViewModel.StatusLocation.Right, hasCorrectOutcome, _textBasedPickItem.PickItemStatus);
                        _individualEventOutcomeViewModels.Add(individualEventOutcomeViewModel);

                        var newView = new IndividualEventOutcomeView
                        {
                            BindingContext = individualEventOutcomeViewModel
                        };

                        EventsGrid.Children.Add(newView, currentColumn, currentRow);

                        // Advances one column and wraps to the next row after the last column. For
                        // example, with 3 columns, (row 0, column 2) moves on to (row 1, column
                        // 0).
                        currentColumn = currentColumn + 1 == numberOfColumns ? 0 : currentColumn + 1;
                        currentRow = currentColumn == 0 ? currentRow + 1 : currentRow;
                    }

                    // Counted before the BoxView is added. For example, 7 outcomes in 3 columns
                    // make 3 rows, so 9 minus 7 leaves 2 empty slots.
                    int emptyRequiredColumnCount = (EventsGrid.RowDefinitions.Count * numberOfColumns) - EventsGrid.Children.Count;

                    if (emptyRequiredColumnCount > 0)
                    {
                        var boxView = new BoxView();

                        boxView.BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_PRIMARY_BG"];

                        // The BoxView starts where placement stopped and spans all the remaining
                        // slots. With 7 outcomes it sits at row 2, column 1 and spans 2 columns.
                        EventsGrid.Children.Add(boxView, currentColumn, currentRow);
                        Grid.SetColumnSpan(boxView, emptyRequiredColumnCount);
                    }

                    // Walks from the last child down to index numberOfColumns, bringing each one
                    // to the front of the drawing order. The first numberOfColumns children are
                    // not raised.
                    for (int i = EventsGrid.Children.Count - 1; i >= numberOfColumns; i--)
                    {
                        EventsGrid.RaiseChild(EventsGrid.Children[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Updates only cells built by the last OnEventsUpdated. A null pushed selection keeps the
        /// cell's current selection, while the correct-outcome flag is always refreshed.
        /// </summary>
        public void UpdateDataFromPusher(TextBasedPickItem outcomePickItem)
        {
            outcomePickItem.Outcomes.ForEach(outcome =>
            {
                List<IndividualEventOutcomeViewModel> individualEvents = _individualEventOutcomeViewModels.Where(vm => vm.EventOutcome.PickItemOutcomeId == outcome.PickItemOutcomeId).ToList();
                var isSelected = outcome.IsSelected;

                if (individualEvents.Any())
                    individualEvents.ForEach(vm => vm.SetStatus(isSelected.HasValue ? isSelected.Value : vm.IsSelected, outcome.CorrectOutcome));
            });
        }

        /// <summary>
        /// Unselects every outcome model and every built cell, keeping each cell's correct-outcome
        /// flag.
        /// </summary>
        public void ClearSelected()
        {
            EventOutcomes.ForEach(outcome => outcome.IsSelected = false);
            _individualEventOutcomeViewModels.ForEach(viewModel => viewModel.SetStatus(false, viewModel.EventOutcome.CorrectOutcome));
        }

        /// <summary>
        /// Forwards the outcome with this group view model as the sender. It does nothing when no
        /// outer selector was given.
        /// </summary>
        public void OnOutcomeSelected(object sender, TextBasedPickItemOutcome outcome)
        {
            if (_outcomeSelector != null)
                _outcomeSelector.OnOutcomeSelected(this, outcome);
        }

        public void OnOutcomeDeselected(object sender, TextBasedPickItemOutcome outcome)
        {
            if (_outcomeSelector != null)
                _outcomeSelector.OnOutcomeDeselected(this, outcome);
        }
    }
}
