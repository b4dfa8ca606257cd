/*
 * Builds the summary card for one pool entry group. The constructor asks IPickSetRendering for a
 * renderer over the group's pick item details, keeps that renderer's pick items, formats the entry
 * date and chooses the card's action from the EntryGroupState. OnEventsUpdated rebuilds
 * OutcomesStackLayout from those stored pick items, adding one framed card for each text-based
 * pick that has a selected outcome, so the view must assign OutcomesStackLayout first. The Edit
 * action opens an edit picks page behind a gated action, and the Import action forwards the stored
 * pick items to the IImportPicksSelector given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Label = Xamarin.Forms.Label;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class IndividualEventSelectedOutcomesCellViewModel : BaseViewModel, IImportPicksSelector
    {
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;
        private readonly ISportCustomizer _sportCustomizer;
        private readonly IPickSetRendering _pickSetRendering;
        private readonly IImportPicksSelector _importPicksSelector;
        private readonly IPickSetRenderingStyle _renderer;

        /// <summary>
        /// Taken from the renderer once in the constructor; OnEventsUpdated and the Import action
        /// both read this same list.
        /// </summary>
        private readonly List<object> _pickItems;

        private StackLayout _outcomesStackLayout;
        private Pool _pool;
        private EntryGroup _entryGroup;

        private string _entryText;
        private string _entryActionText;
        private ICommand _entryAction;
        private string _entryDate;
        private bool _buttonDisabled;

        public StackLayout OutcomesStackLayout
        {
            get { return _outcomesStackLayout; }
            set { SetProperty(ref _outcomesStackLayout, value); }
        }

        public string EntryText
        {
            get { return _entryText; }
            set { SetProperty(ref _entryText, value); }
        }
        public string EntryActionText
        {
            get { return _entryActionText; }
            set { SetProperty(ref _entryActionText, value); }
        }
        public ICommand EntryAction
        {
            get { return _entryAction; }
            private set { SetProperty(ref _entryAction, value); }
        }
        public string EntryDate
        {
            get { return _entryDate; }
            set { SetProperty(ref _entryDate, value); }
        }

        /// <summary>
        /// True disables the action button, and only the Import state sets it.
        /// </summary>
        public bool ButtonDisabled
        {
            get { return _buttonDisabled; }
            set { SetProperty(ref _buttonDisabled, value); }
        }

        public IndividualEventSelectedOutcomesCellViewModel(IGamingNavigationContext navigationContext, IAppStorage appStorage, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, Pool pool, EntryGroup entryGroup, string entryText, bool isEdit, EntryGroupState entryGroupState = EntryGroupState.Edit, IImportPicksSelector importPicksSelector = null)
        {
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            _importPicksSelector = importPicksSelector;

            _pool = pool;
            _entryGroup = entryGroup;

            _renderer = _pickSetRendering.RendererForPickSetDisplay(_entryGroup.PickItemDetails);
            _pickItems = _renderer.PickItems;

            _entryDate = EntryTimeDateFormatting.FormatEntryPostedDate(entryGroup.EntryDate);
            
            // Only Edit and Import are handled; any other state leaves the action text and
            // EntryAction null.
            switch (entryGroupState)
            {
                case EntryGroupState.Edit:
                    _entryActionText = "Edit Picks";
                    _entryAction = new Command(async () => { await OpenEditPickPage(); });
                    break;
                case EntryGroupState.Import:
                    _entryActionText = "Import Picks";
                    _entryAction = new Command(() => { OnImportPicks(_pickItems); });

                    // The button is disabled only when editing an entry group with several
                    // entries: isEdit true with NumberOfEntries 2 disables it, while
                    // NumberOfEntries 1 leaves it enabled. Unlike the other values, this one goes
                    // through the property setter.
                    ButtonDisabled = isEdit && entryGroup.NumberOfEntries > 1;

                    break;
            }

            _entryText = entryText;
        }

        #region Public Methods

        /// <summary>
        /// Does nothing until the view has assigned OutcomesStackLayout. Children are cleared
        /// first, so repeated calls replace the cards rather than append to them.
        /// </summary>
        public void OnEventsUpdated()
        {
            if (OutcomesStackLayout != null)
            {
                OutcomesStackLayout.Children.Clear();

                if (_entryGroup != null)
                {
                    // Only TextBasedPickItem entries are shown, so other pick item types in the
                    // list are skipped. Items with no selected outcome are skipped too, and a null
                    // IsSelected counts as not selected.
                    _pickItems.OfType<TextBasedPickItem>().ToList().ForEach(pickItem =>
                    {
                        if (pickItem.Outcomes.Any(outcome => outcome.IsSelected.GetValueOrDefault())) {

                            Label titleLabel = new Label()
                            {
                                Text = pickItem.Text,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Margin = new Thickness(8, 0),
                                FontSize = 12,
                                FontAttributes = FontAttributes.Bold,
                                TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"]

                            };

                            StackLayout contentStack = new StackLayout()
                            {
                                Orientation = StackOrientation.Vertical
                            };

                            // A one-unit line drawn between the pick title and its selected
                            // answers.
                            BoxView boxView = new BoxView()
                            {
                                BackgroundColor = ArenaColors.Get(ColorName.primary, 800),
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                HeightRequest = 1,
                                Margin = new Thickness(8)
                            };

                            contentStack.Children.Add(titleLabel);
                            contentStack.Children.Add(boxView);

                            // For example, outcomes A (selected), B and C (selected) yield a card
                            // with the title, the divider, and then labels A and C in list order.
                            pickItem.Outcomes.Where(answer => answer.IsSelected.GetValueOrDefault()).ToList().ForEach(outcome =>
                            {
                                Label label = new Label()
                                {
                                    Text = outcome.Text,
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    Margin = new Thickness(8, 0),
                                    FontSize = 12,
                                    TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"]
                                };

                                contentStack.Children.Add(label);

                            });

                            // The fixed 130-unit width gives every card in OutcomesStackLayout the
                            // same width.
                            Frame frame = new Frame
                            {
                                BackgroundColor = Color.Transparent,
                                BorderColor = ArenaColors.Get(ColorName.primary, 800),
                                Content = contentStack,
                                CornerRadius = 2,
                                WidthRequest = 130,
                                Padding = 8
                            };

                            OutcomesStackLayout.Children.Add(frame);
                        }

                    });
                }
            }
        }

        #endregion

        /// <summary>
        /// IGatedActionUtility is resolved at call time and given the page-building action under
        /// the key "PoolsEditPickPageFlow"; the page is pushed only if the utility runs that
        /// action.
        /// </summary>
        private async Task OpenEditPickPage()
        {
            await Gaming.App.DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(async () =>
            {
                PicksPage picksPage = new PicksPage();


                // The edit view model receives the entry group's PoolEntryGroupKey and the pool,
                // with BackOne as where to go when done.
                picksPage.BindingContext = new EditPicksPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, _entryGroup.PoolEntryGroupKey, _pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne);

                await _navigationContext.PushInnerAsync(picksPage);
            }, "PoolsEditPickPageFlow");
        }

        /// <summary>
        /// Implements IImportPicksSelector by handing the picks and the clear flag to the selector
        /// passed to the constructor; without one, the call does nothing.
        /// </summary>
        public void OnImportPicks(List<object> picks, bool shouldClearPicks = true)
        {
            if (_importPicksSelector != null)
                _importPicksSelector.OnImportPicks(picks, shouldClearPicks);
        }
    }
}
