/*
 * Shared state for the extended jackpot toolbars: header text, colours, device-sized fonts and a
 * multi-level jackpot stack built from the game's jackpot model. The constructor builds the stack
 * with the font sizes read at that moment, subscribes to the game's jackpot refresh event and
 * records once whether the jackpot is multi-level. Each refresh then updates the tier names and
 * amounts (multi-level only) and copies the jackpot details into the description. Subclasses set
 * the title and description and call UpdateMultiLevelAmount themselves. Terms link and close taps
 * are raised as events carrying only the game.
 */
using System;
using System.Windows.Input;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class JackpotExtendedCommonToolbarViewModel : BaseViewModel
    {
        private Color _jackpotHeaderBackgroundColor = Color.Black;
        private Color _jackpotAmountLabelColor = ArenaColors.Get(ColorName.Primary, 700);
        private string _jackpotDescription;
        private string _jackpotTitle;
        private MultiLevelJackpotStackViewModel _multiLevelJackpotStackViewModel;
        /// <summary>
        /// Fixed at construction, and both IsMultiLevelJackpotVisible and UpdateMultiLevelAmount
        /// read only this snapshot rather than asking the jackpot again.
        /// </summary>
        private readonly bool _isJackpotMultiLevel;


        /// <summary>
        /// Gets or sets jackpot description.
        /// </summary>
        public string JackpotDescription
        {
            get => _jackpotDescription;
            set => SetProperty(ref _jackpotDescription, value);
        }

        /// <summary>
        /// Gets or sets jackpot name or title.
        /// </summary>
        public string JackpotTitle
        {
            get => _jackpotTitle;
            set => SetProperty(ref _jackpotTitle, value);
        }

        /// <summary>
        /// Gets or sets JackpotHeaderBackgroundColor.
        /// </summary>
        public Color JackpotHeaderBackgroundColor
        {
            get => _jackpotHeaderBackgroundColor;
            set => SetProperty(ref _jackpotHeaderBackgroundColor, value);
        }

        /// <summary>
        /// Gets or sets JackpotAmountLabelColor.
        /// </summary>
        public Color JackpotAmountLabelColor
        {
            get => _jackpotAmountLabelColor;
            set => SetProperty(ref _jackpotAmountLabelColor, value);
        }

        /// <summary>
        /// Gets or sets MultiLevelJackpotStackViewModel.
        /// </summary>
        public MultiLevelJackpotStackViewModel MultiLevelJackpotStackViewModel
        {
            get => _multiLevelJackpotStackViewModel;
            set => SetProperty(ref _multiLevelJackpotStackViewModel, value);
        }
        
        /// <summary>
        /// Gets device specific MultiLevel Jackpot Name FontSize.
        /// </summary>
        public int MultiLevelJackpotNameFontSize
        {
            get
            {
                // Stays 0 if the device size matches none of the cases below; otherwise Large
                // gives 13, Small and Medium 12, and XSmall 9.
                var fontSize = 0;
                switch (DeviceUtil.GetDeviceSize())
                {
                    case DeviceSize.Large:
                        fontSize = 13;
                        break;

                    case DeviceSize.Small:
                    case DeviceSize.Medium:
                        fontSize = 12;
                        break;

                    case DeviceSize.XSmall:
                        fontSize = 9;
                        break;
                }
                
                return fontSize;
            }
        }

        /// <summary>
        /// Gets device specific MultiLevel Jackpot Amount FontSize.
        /// </summary>
        public int MultiLevelJackpotAmountFontSize
        {
            get
            {
                // Same device mapping as the name size, two points larger in each case: 15, 14 and
                // 11, or 0 for any other size.
                var fontSize = 0;
                switch (DeviceUtil.GetDeviceSize())
                {
                    case DeviceSize.Large:
                        fontSize = 15;
                        break;

                    case DeviceSize.Small:
                    case DeviceSize.Medium:
                        fontSize = 14;
                        break;

                    case DeviceSize.XSmall:
                        fontSize = 11;
                        break;
                }

                return fontSize;
            }
        }

        /// <summary>
        /// Gets IsMultiLevelJackpotVisible
        /// </summary>
        public bool IsMultiLevelJackpotVisible => _isJackpotMultiLevel;

        /// <summary>
        /// Called by subclass constructors after they set their titles, and by the refresh handler.
        /// </summary>
        protected void UpdateMultiLevelAmount()
        {
            // Single-level jackpots have no tier stack to fill, so the call does nothing for them.
            if (!_isJackpotMultiLevel)
            {
                return;
            }

            MultiLevelJackpotStackViewModel.UpdateMiriLorTierNamesAndAmounts(Game);
        }

        public event EventHandler<GameSelectedEventArgs> TermsLinkTapped;
        public event EventHandler<GameSelectedEventArgs> TermsCloseButtonTapped;


        /// <summary>
        /// A new Command is built on each property read; its string parameter is ignored and the
        /// raised args carry only the game.
        /// </summary>
        public ICommand TermsCloseButtonCommand => new Command<string>(
            url => { TermsCloseButtonTapped?.Invoke(this, new GameSelectedEventArgs(Game, null, null)); });

        public ICommand TermsLinkCommand => new Command<string>(
            url => { TermsLinkTapped?.Invoke(this, new GameSelectedEventArgs(Game, null, null)); });

        public Game Game { get; set; }
        public JackpotExtendedCommonToolbarViewModel(Game game)
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));

            // The font sizes are read once, from the device size at construction, and handed to
            // the stack.
            MultiLevelJackpotStackViewModel =
                new MultiLevelJackpotStackViewModel(MultiLevelJackpotAmountFontSize, MultiLevelJackpotNameFontSize);
            Game.RefreshMiriLorJackpotGameModel += OnGameModelRefresh;
            _isJackpotMultiLevel = Game.MiriLorJackpot.IsMultiLevel();

        }

        private void OnGameModelRefresh(object sender, GameSelectedEventArgs eventArgs)
        {
            // A refresh may leave the game without a jackpot model, and nothing is updated then.
            if (Game.MiriLorJackpot == null)
            {
                return;
            }
            UpdateMultiLevelAmount();
            // The description is overwritten with the refreshed details whether or not the jackpot
            // is multi-level.
            JackpotDescription = Game.MiriLorJackpot.Details;
        }
    }
}
