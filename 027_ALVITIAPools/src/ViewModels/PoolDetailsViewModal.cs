/*
 * Loads a pool's details by key and turns them into a flat list of row view models for a details
 * page. The constructor starts GetPoolDetails without awaiting it; the fetch wraps the lobby call
 * in IsLoading. On success it stores the pick set type before assigning PoolDetails, and the
 * setter's callback rebuilds PoolDetailsListItems through SetNavigationItems, so the type is
 * already known when bracket rows are chosen. On failure an error message is shown and the row
 * list is not built. A summary link button appears when both the blurb link and its text are
 * present, and it opens a web view only for a well-formed absolute URI.
 */
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using System.Collections.Generic;
using System;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Misc;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using System.Linq;
using ALVITIA.Pools.Formatters;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Essentials;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolDetailsViewModal : BaseViewModel
    {
        private readonly IGamingNavigationContext _navigationContext;
        private readonly ILobbyApiClient _lobbyApiClient;
        private readonly IPickSetRendering _pickSetRendering;
       
        /// <summary>
        /// Decides whether bracket round rows are added; it is assigned just before PoolDetails so
        /// SetNavigationItems reads the current pool's type.
        /// </summary>
        private PoolsPickSetTypes _pickSetType;
        private Command _goToPoolCommand;
        private string _poolKey;
        private PoolDetailsResponse _poolDetailsResponse;
        private List<BaseViewModel> _poolDetailsListItems;
        private bool _isLoading;
        private bool _hasSummaryLink;

        /// <summary>
        /// Contains the set of pool details. Sets up the list of items as well.
        /// </summary>
        public PoolDetailsResponse PoolDetails
        {
            get { return _poolDetailsResponse; }
            set
            {
                // The callback passed here is how the row list is rebuilt from new details;
                // without it, assigning PoolDetails would not refresh the page items.
                SetProperty(ref _poolDetailsResponse, value, nameof(PoolDetails), () =>
                {                    
                    SetNavigationItems();
                });
            }
        }


        /// <summary>
        /// This is the deeplink button
        /// </summary>
        public Command SummaryButtonCommand { get; }

        /// <summary>
        /// Will show a deeplink button if a deeplink exists.
        /// </summary>
        public bool HasSummaryLink
        {
            get { return _hasSummaryLink; }
            set { SetProperty(ref _hasSummaryLink, value); }
        }


        /// <summary>
        /// Shows loading spinner when true
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value); }
        }


        /// <summary>
        /// List of items to display on the page.
        /// </summary>
        public List<BaseViewModel> PoolDetailsListItems
        {
            get { return _poolDetailsListItems; }
            set { SetProperty(ref _poolDetailsListItems, value); }
        }


        /// <summary>
        /// Pressing this goes back to game selection
        /// </summary>
        public Command GoToPoolCommand
        {
            get { return _goToPoolCommand; }
            set { SetProperty(ref _goToPoolCommand, value); }
        }



        /// <summary>
        /// If we are going back to gameselection or not
        /// </summary>
        public bool ShowGoToPoolButton
        {
            // True only while a go-to-pool command is held, whether passed to the constructor or
            // set later.
            get { return _goToPoolCommand != null; }
        }


        public PoolDetailsViewModal(IGamingNavigationContext navigationContext, ILobbyApiClient lobbyApiClient, IPickSetRendering pickSetRendering, string poolKey, Command goToPoolCommand = null)
        {
            _navigationContext = navigationContext;
            _lobbyApiClient = lobbyApiClient;
            _pickSetRendering = pickSetRendering;
            _poolKey = poolKey;
            _goToPoolCommand = goToPoolCommand;
            // The fetch is not awaited; the constructor goes on to create the summary command
            // while the request runs.
            GetPoolDetails();

            SummaryButtonCommand = new Command(() =>
            {
                // Both checks must pass; a relative link such as "/rules" is not an absolute URI,
                // so tapping does nothing.
                if (HasSummaryLink && Uri.IsWellFormedUriString(PoolDetails.PoolDetails.BlurbLink, UriKind.Absolute))
                {
                    new GenericWebViewViewModel(new Uri(PoolDetails.PoolDetails.BlurbLink), PoolDetails.PoolDetails.BlurbLinkText, false).PushWebViewAsync().DKHandleExceptionDefault();
                }
            });
        }    

        private async void GetPoolDetails()
        {
            IsLoading = true;
            //Need pool data first since will determine some of the formatting, thus await this one
            //In theory this is already stored in memory but app restarts will clear it out
            var response = await _lobbyApiClient.GetPoolDetails(_poolKey);
            // Success is nullable; a null value is handled as a failure.
            if (response.Success != null && response.Success.Value)
            {
                // Stored before PoolDetails is assigned, because that assignment builds the rows
                // and reads this type.
                _pickSetType = PickSetTypeIdType.FromPool(response.PoolDetails);
                PoolDetails = response;
                // Recomputed with the same test SetNavigationItems already applied while building
                // the rows.
                HasSummaryLink = PoolDetails.PoolDetails.BlurbLink.AnyAndNotNull() && PoolDetails.PoolDetails.BlurbLinkText.AnyAndNotNull();
            }
            else
            {
                ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Pool Details", "Error retrieving pool info");
            }
            // Reached after both the success path and the error path.
            IsLoading = false;
        }

        /// <summary>
        /// Builds rows in a fixed order: summary heading, blurb, optional link button, bracket
        /// round points, entry fee, entries, max entries per user (shown as "Unl." when the pool
        /// gives no limit), total prizes, sport, type, start date, optional total allowed picks,
        /// then the pay table heading and its rows. It reads PoolDetails, PoolPrizePackage and
        /// PickSetDisplayDetails from the current response.
        /// </summary>
        private void SetNavigationItems()
        {          
            var pool = PoolDetails.PoolDetails;
            var prizePackage = PoolDetails.PoolPrizePackage;
            var pickSetDisplayDetails = PoolDetails.PickSetDisplayDetails;
            var listItems = new List<BaseViewModel>();
            //SUMMARY
            listItems.Add(new SingleLabelViewModel("SUMMARY", new Thickness(0), new Thickness(20), TextAlignment.Start, 14, FontAttributes.Bold, textColor: ArenaColors.Get(ALVITIA.Native.Arena.ColorName.GRAY, 800)));


            //BLURB SUMMARY
            HasSummaryLink = pool.BlurbLink.AnyAndNotNull() && pool.BlurbLinkText.AnyAndNotNull();
            // Only a blurb exactly equal to "" is skipped; a null blurb does not equal "" and
            // still gets a label row.
            if (pool.Blurb != "")
            {
                listItems.Add(new SingleLabelViewModel(
                   pool.Blurb,
                   new Thickness(20),
                   new Thickness(0),
                   TextAlignment.Start,
                   16,
                   FontAttributes.None)
                );
            }

            if (HasSummaryLink)
            {
                //Deep Link Prop
                OneColumnButtonViewModel button = new OneColumnButtonViewModel(
                    PoolDetails.PoolDetails.BlurbLinkText,
                    new Command(() =>
                    {
                        // The row's button goes through SummaryButtonCommand, so the link checks
                        // live in one place.
                        if (SummaryButtonCommand.CanExecute(null))
                        {
                            SummaryButtonCommand.Execute(null);
                        }
                    }),
                    ALVITIA.Native.Arena.ButtonStyleEnum.NEUTRAL,
                    ALVITIA.Native.Arena.ButtonSizeEnum.SMALL);
                button.SetHtmlLink();
                listItems.Add(button);
            }

            // Uses the type stored from the response, not the pool's raw PickSetTypeId used for
            // the super pools check below.
            if (_pickSetType == PoolsPickSetTypes.Brackets)
            {
                //Bracket points per round
                var brackerRounds = BracketUtility.GetBracketRoundsFromPickItemsDetails(pickSetDisplayDetails);
                // One row per bracket round, in the order the utility returns them.
                foreach (var round in brackerRounds)
                {
                    // Only exactly 1 point reads "PT"; for example 2 points gives "2 PTS per
                    // correct pick" and 0 gives "0 PTS".
                    string pluralPoints = round.RoundPoints == 1 ? "PT" : "PTS";
                    listItems.Add(new TwoColumnViewModel(
                        round.RoundName,
                        null,
                        "",
                        "",
                        $"{round.RoundPoints} {pluralPoints} per correct pick",                        
                        null)
                        );
                }
            }

            //ENTRY FEE
            listItems.Add(new TwoColumnViewModel(
                "Entry Fee",
                null,
                "",
                "",               
                AbbreviatedCurrencyFormatter.FormatEntryFee(pool.EntryFee),
                null));

            //ENTRIES
            listItems.Add(new TwoColumnViewModel(
                "Entries",
                null,
                "",
                "",                
                EntryFormatter.FormatEntryData(pool.CurrentEntryCount, pool.MaxTotalEntries),
                null));

            //MAX ENTRIES PER USER
            listItems.Add(new TwoColumnViewModel(
                "Max Entries Per User",
                null,
                "",
                "",                
                !pool.MaxEntriesPerUser.HasValue ? "Unl." : pool.MaxEntriesPerUser.ToString()));


            //TOTAL PRIZES
            var totalPrizes = new TwoColumnViewModel(
                 "Total Prizes",
                 null,
                "",
                "",                
                AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(pool.CurrentPrizePool, pool.CanPrizePoolGrow, pool.PoolStartTime)
                );

            // The note shows only when the pool can grow and the current UTC time is earlier than
            // the start; once CompareTo returns 0 or more, the row has no sub label.
            if (pool.CanPrizePoolGrow && DateTime.UtcNow.CompareTo(pool.PoolStartTime) < 0)
            {
                totalPrizes.SubLabel = "Prize Pool will grow as more users enter";
            }
            listItems.Add(totalPrizes);


            //SPORT
            listItems.Add(new TwoColumnViewModel(
                "Sport",
                null,
                "",
                "",                
                pool.EventCategoryName));


            //TYPE
            listItems.Add(new TwoColumnViewModel(
                "Type",
                null,
                "",
                "",                
                pool.GameTypeName));

            //STARTS
            listItems.Add(new TwoColumnViewModel(
                "Starts",
                null,
                "",
                "",                
                PoolsDetailsQueryDateTimeFormatting.FormatStartDate(pool.PoolStartTime)));

            // Compares the pool's integer type id with the enum value cast to int, so this row
            // depends on the raw id in the details.
            if (pool.PickSetTypeId == (int)PoolsPickSetTypes.SuperPools)
            {
                //TOTAL ALLOWED PICKS
                listItems.Add(new TwoColumnViewModel(
                    "Total Allowed Picks",
                    null,
                    "",
                    "",                    
                    pickSetDisplayDetails.MaxTotalPicks.ToString()));
            }

            //PAY TABLE LABEL
            listItems.Add(new SingleLabelViewModel(
                "PAY TABLE",
                new Thickness(0),
                new Thickness(20),
                TextAlignment.Start,
                14,
                FontAttributes.Bold,
                textColor: ArenaColors.Get(ALVITIA.Native.Arena.ColorName.GRAY, 800)));

            //PAY TABLE ITEMS
            var childrenViewModels = prizePackage.Positions.Select((pos)=> new PayTableViewModel(pos.PositionDescription, pos, prizePackage.IsPercentagePayout)).ToList();
            // Adds one pay table row per prize position, in the package's order, each told whether
            // payouts are percentages.
            listItems.AddRange(childrenViewModels);

            // The list is assigned only once it is complete, so the page gets one new list rather
            // than seeing rows added to it one at a time.
            PoolDetailsListItems = listItems;
        }
    }
}
