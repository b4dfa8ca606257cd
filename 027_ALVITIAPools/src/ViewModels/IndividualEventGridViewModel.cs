/*
 * Lays out the outcomes of one text-based pick item as tappable cells in a Xamarin.Forms Grid and
 * keeps the cells' selection state in step with the outcome models. The constructor builds one
 * IndividualEventOutcomeViewModel per outcome, plus blank padding cells. Assigning GridView
 * afterwards turns that list into columns, rows and IndividualEventOutcomeView children. Taps
 * toggle the outcome models, and the boxing flag decides whether other selections are cleared
 * first. Pushed updates, ClearSelected and SelectOutcomes write states back into the cell view
 * models, and cell selection events are passed on to an optional outer selector.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class IndividualEventGridViewModel : BaseViewModel, IIndividualEventOutcomeSelector
    {
        /// <summary>
        /// Optional receiver for selection events; when it is null, OnOutcomeSelected and
        /// OnOutcomeDeselected do nothing.
        /// </summary>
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

        private readonly TextBasedPickItem _textBasedPickItem;
        public TextBasedPickItem TextBasedPickItem { get { return _textBasedPickItem; } }

        private DKPoolsEventStatus _eventStatus;

        public DKPoolsEventStatus EventStatus
        {
            get
            {
                return _eventStatus;
            }
            private set
            {
                SetProperty(ref _eventStatus, value);
            }
        }

        /// <summary>
        /// A single blank cell view model whose outcome is a new, empty TextBasedPickItemOutcome.
        /// The same instance is added once for every padding slot.
        /// </summary>
        private IndividualEventOutcomeViewModel _emptyEvent;

        private Command<TextBasedPickItemOutcome> _eventTappedCommand;

        private Grid _gridView;
        public Grid GridView
        {
            get
            {
                return _gridView;
            }
            set
            {
                _gridView = value;
                GenerateRows();
            }
        }

        /// <summary>
        /// Two and four outcomes use two columns and every other count uses three. For example, 4
        /// outcomes give a 2x2 grid and 5 outcomes give three columns.
        /// </summary>
        private int ColumnCount
        {
            get
            {
                return Outcomes.Count == 2 || Outcomes.Count == 4
                    ? 2
                    : 3;
            }
        }

        private int VisibleOutcomesCount
        {
            get
            {
                // Need to ensure grid is filled alongside horizontal axis

                int remainder = Outcomes.Count % ColumnCount;
                // Example: 5 outcomes with 3 columns leave a remainder of 2, so 1 padding cell is
                // added and 6 cells are visible. With 0 outcomes the remainder is 0 and nothing is
                // visible.
                int visibleRequiredColumnCount = remainder == 0 ? 0 : ColumnCount - remainder;

                return Outcomes.Count + visibleRequiredColumnCount;
            }
        }

        private bool _canBox;
        private bool _isEdit;

        public List<TextBasedPickItemOutcome> Outcomes
        {
            get
            {
                return _textBasedPickItem.Outcomes;
            }
        }

        public List<TextBasedPickItemOutcome> SelectedOutcomes
        {
            get
            {
                return Outcomes.Where(outcome => outcome.IsSelected == true).ToList();
            }
        }

        public bool HasSelection
        {
            get
            {
                return SelectedOutcomes.Count > 0;
            }
        }

        private int _entryCount;
        public int EntryCount
        {
            get
            {
                return _entryCount;
            }
            set
            {
                // When the entry count becomes 1 during an edit, boxing is switched off, so later
                // taps clear the other selections before toggling.
                SetProperty(ref _entryCount, value, onChanged: () =>
                {
                    if (_entryCount == 1 && _isEdit)
                    {
                        _canBox = false;
                    }
                });
            }
        }

        private List<IndividualEventOutcomeViewModel> _individualEventOutcomeViewModels = new List<IndividualEventOutcomeViewModel>();

        public IndividualEventGridViewModel(TextBasedPickItem textBasedPickItem, DKPoolsEventStatus eventStatus,
            bool canBox, bool isEdit, IIndividualEventOutcomeSelector outcomeSelector = null)
        {
            _header = textBasedPickItem.Text;
            _textBasedPickItem = textBasedPickItem;
            _outcomeSelector = outcomeSelector;
            _eventStatus = eventStatus;
            _canBox = canBox;
            _isEdit = isEdit;

            // Shared by every real cell. The selectedCount value is computed but not read.
            _eventTappedCommand = new Command<TextBasedPickItemOutcome>((outcome) =>
            {
                int selectedCount = _individualEventOutcomeViewModels.Where(ie => ie.IsSelected).Count();

                // Without boxing, every other selection is cleared before the toggle, which gives
                // single selection.
                if (!_canBox)
                    ClearSelected();

                // Flips true and false. A null IsSelected stays null, so such an outcome cannot be
                // toggled.
                outcome.IsSelected = outcome.IsSelected == null ? (bool?)null : !outcome.IsSelected;
            });

            GenerateOutcomes();
        }

        /// <summary>
        /// Rebuilds the cell list from scratch. It must run before GenerateRows, which only places
        /// whatever this list holds.
        /// </summary>
        private void GenerateOutcomes()
        {
            _individualEventOutcomeViewModels = new List<IndividualEventOutcomeViewModel>();

            bool hasCorrectOutcome = Outcomes.Any(x => x.CorrectOutcome);

            _emptyEvent = new IndividualEventOutcomeViewModel(new TextBasedPickItemOutcome(), this, null, false, IndividualEventOutcomeViewModel.StatusLocation.Bottom, hasCorrectOutcome, _textBasedPickItem.PickItemStatus);

            // Indices past the real outcomes get the shared blank cell. For example, 5 outcomes
            // produce indices 0 to 4 as real cells and index 5 as blank.
            for (int i = 0; i < VisibleOutcomesCount; i++)
			{
                if (i >= Outcomes.Count)
				{
                    _individualEventOutcomeViewModels.Add(_emptyEvent);
                    continue;
				}

                var outcome = Outcomes[i];

                // The first three cells sit in the first row of a three-column grid, so their
                // status shows on the right. Later cells show it at the bottom.
                IndividualEventOutcomeViewModel.StatusLocation statusLocation = i <= 2 ? IndividualEventOutcomeViewModel.StatusLocation.Right : IndividualEventOutcomeViewModel.StatusLocation.Bottom;

                // With 4 outcomes the grid has two columns, so index 2 already starts the second
                // row and takes the bottom position.
                if (i == 2 && Outcomes.Count == 4)
                {
                    statusLocation = IndividualEventOutcomeViewModel.StatusLocation.Bottom;
                }

                // Cells are only interactive-looking when the event is Upcoming. Every cell is
                // told whether any outcome is marked correct.
                var outcomeVM = new IndividualEventOutcomeViewModel(outcome, this, _eventTappedCommand, EventStatus == DKPoolsEventStatus.Upcoming, statusLocation, hasCorrectOutcome, _textBasedPickItem.PickItemStatus);
                _individualEventOutcomeViewModels.Add(outcomeVM);
            }
        }

        /// <summary>
        /// Matches the pushed outcomes to cells by PickItemOutcomeId. Outcomes with no matching
        /// cell are ignored.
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
        /// Resets both the outcome models and every cell, including blank cells, to unselected.
        /// Each cell keeps its own correct-outcome flag.
        /// </summary>
        public void ClearSelected()
        {
            Outcomes.ForEach(outcome => outcome.IsSelected = false);
            _individualEventOutcomeViewModels.ForEach(viewModel => viewModel.SetStatus(false, viewModel.EventOutcome.CorrectOutcome));
        }

        /// <summary>
        /// Only adds selections: outcomes not in the list keep their state. Duplicate ids in the
        /// input are collapsed first.
        /// </summary>
        public void SelectOutcomes(List<TextBasedPickItemOutcome> outcomes)
        {
            List<long> distinctOutcomeIds = outcomes.Select(o => o.PickItemOutcomeId).Distinct().ToList();
            Outcomes.Where(o => distinctOutcomeIds.Contains(o.PickItemOutcomeId)).ToList().ForEach(o => o.IsSelected = true);
            // SyncViewModelStatus then pushes every outcome's state to its cells, treating a null
            // IsSelected as false.
            SyncViewModelStatus();
        }

        /// <summary>
        /// Runs from the GridView setter and clears the old children, rows and columns first, so
        /// assigning the grid again rebuilds it without duplicates.
        /// </summary>
        private void GenerateRows()
        {
            GridView.Children.Clear();
            GridView.RowDefinitions.Clear();
            GridView.ColumnDefinitions.Clear();

            for (int i = 0; i < ColumnCount; i++)
            {
                GridView.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Star)
                });
            }

            // VisibleOutcomesCount is always a multiple of ColumnCount, so this division is exact.
            // For example, 6 visible cells across 3 columns give 2 rows.
            var rowCount = VisibleOutcomesCount / ColumnCount;

            for (int i = 0; i < rowCount; i++)
			{
                GridView.RowDefinitions.Add(new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Star)
                });
            }

            for (int i = 0; i < _individualEventOutcomeViewModels.Count; i++)
            {
                // Cells fill left to right and then wrap. For example, index 4 in three columns
                // lands at row 1, column 1.
                int currentRow = i / ColumnCount;
                int currentColumn = i % ColumnCount;

                var view = new IndividualEventOutcomeView
                {
                    BindingContext = _individualEventOutcomeViewModels[i]
                };

                GridView.Children.Add(view, currentColumn, currentRow);
            }
        }

        private void SyncViewModelStatus()
        {
            Outcomes.ForEach(o =>
            {
                _individualEventOutcomeViewModels.Where(ie => ie.EventOutcome.PickItemOutcomeId == o.PickItemOutcomeId).ToList()
                                    .ForEach(vm => vm.SetStatus(o.IsSelected.GetValueOrDefault(), o.CorrectOutcome));
            });
        }

        /// <summary>
        /// Forwards the outcome with this grid view model as the sender, replacing the incoming
        /// sender argument.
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
