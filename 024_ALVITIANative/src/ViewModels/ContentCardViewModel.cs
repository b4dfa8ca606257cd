using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Views;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// One card of a merchandising widget: its title, picks, look and bet (OddsComponentViewModel),
    /// shown between StartTime and EndTime. Built from the widget configuration's content card, or
    /// set property by property.
    /// </summary>
    public class ContentCardViewModel : BaseViewModel
    {
        private string _title;
        private string _subTitle;
        private TagModelEnum _betTypeDisplay;
        private int _betCount = -1;
        private bool _betCountEnabled;
        private List<SelectionCellViewModel> _selections = new List<SelectionCellViewModel>();
        private CardOddsComponentViewModel _oddsComponentViewModel;
        private MerchWidgetColorTheme _colorTheme;
        private Uri _backgroundImageUrl;
        private Uri _logoUrl;

        public ContentCardViewModel()
        {
        }

        public ContentCardViewModel(ContentCard contentCard, ICalculateBetService calculateBetService, IBetSlipService betSlipService,
            IXamarinTracker xamarinTracker, ITrendingBetsApiClient trendingClient, int rank, Widget widget, bool playerPropsEnabled = false, string widgetPage = null)
        {
            CardKey = contentCard.ContentCardKey;
            Title = contentCard.Title;
            SubTitle = contentCard.Subtitle;
            BetTypeDisplay = ToTag(contentCard.CardLabel) ?? ToTag(contentCard.BetType) ?? TagModelEnum.Parlay;
            StartTime = contentCard.StartDate;
            EndTime = contentCard.EndDate;
            SortOrder = contentCard.ResolvedSortOrder;
            ColorTheme = contentCard.ColorTheme;
            BackgroundImageUrl = contentCard.BackgroundImageUrl;
            LogoUrl = contentCard.LogoUrl;
            BetCountEnabled = contentCard.BetCountEnabled;
            Selections = (contentCard.ContentCardSelections ?? new List<ContentCardSelection>())
                .Select(selection => new SelectionCellViewModel
                {
                    SelectionName = selection.SelectionLabelOverride ?? selection.SelectionLabel,
                    Icon = SportIcons.Get(new SportIcons.IconIds { DisplayGroupId = selection.DisplayGroupId, EventGroupId = selection.EventGroupId }, true),
                    TeamLogoMetadata = string.IsNullOrEmpty(selection.TeamName)
                        ? (TeamLogoMetadata?)null
                        : new TeamLogoMetadata { EventGroupId = selection.EventGroupId, TeamName = selection.TeamName },
                })
                .ToList();
            OddsComponentViewModel = new CardOddsComponentViewModel(new CardBetModel(calculateBetService, betSlipService, xamarinTracker,
                contentCard.ContentCardSelections?.ToArray(), contentCard.ContentCardKey, rank, widget?.WidgetKey, widget?.ZoneKey, widgetPage));
        }

        /// <summary>The configuration's key of the card; the trending bets service counts its bets by it.</summary>
        public string CardKey { get; set; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
        }

        public TagModelEnum BetTypeDisplay
        {
            get => _betTypeDisplay;
            set => SetProperty(ref _betTypeDisplay, value);
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public int SortOrder { get; set; }

        public MerchWidgetColorTheme ColorTheme
        {
            get => _colorTheme;
            set => SetProperty(ref _colorTheme, value);
        }

        public Uri BackgroundImageUrl
        {
            get => _backgroundImageUrl;
            set => SetProperty(ref _backgroundImageUrl, value);
        }

        public Uri LogoUrl
        {
            get => _logoUrl;
            set => SetProperty(ref _logoUrl, value);
        }

        /// <summary>How many bets the card's parlay has had; -1 while not known.</summary>
        public int BetCount
        {
            get => _betCount;
            set => SetProperty(ref _betCount, value);
        }

        public bool BetCountEnabled
        {
            get => _betCountEnabled;
            set => SetProperty(ref _betCountEnabled, value);
        }

        public List<SelectionCellViewModel> Selections
        {
            get => _selections;
            set => SetProperty(ref _selections, value);
        }

        public CardOddsComponentViewModel OddsComponentViewModel
        {
            get => _oddsComponentViewModel;
            set => SetProperty(ref _oddsComponentViewModel, value);
        }

        /// <summary>Shown from StartTime until EndTime (a card with no end is always shown).</summary>
        public bool IsActive(DateTime utcNow) => StartTime <= utcNow && (EndTime == default || EndTime > utcNow);

        /// <summary>Prices the card's bet; false when it has none or its picks make no valid bet.</summary>
        public virtual async Task<bool> InitialLoadAsync() => OddsComponentViewModel != null && await OddsComponentViewModel.InitialLoadAsync();

        /// <summary>The card's bet count from the trending bets service, when counts are shown.</summary>
        protected async Task<int?> LoadTrendingBetCountAsync(ITrendingBetsApiClient trendingClient)
        {
            if (trendingClient == null || string.IsNullOrEmpty(CardKey) || !BetCountEnabled)
            {
                return null;
            }

            try
            {
                return (await trendingClient.GetTrendingBetCount(CardKey))?.BetCount;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Loads the bet count into BetCount (-1 when none could be had).</summary>
        public async Task LoadBetCountAsync(ITrendingBetsApiClient trendingClient) => BetCount = await LoadTrendingBetCountAsync(trendingClient) ?? -1;

        private static TagModelEnum? ToTag(string label) =>
            !string.IsNullOrWhiteSpace(label) && Enum.TryParse<TagModelEnum>(label.Replace(" ", ""), true, out var tag) ? tag : (TagModelEnum?)null;
    }
}
