/*
 * Prepares the text for a reserve-entry card: a formatted prize-pool line, the pool name, a
 * posting-time message, the formatted entry fee and a no-picks title. All values are computed once
 * in the constructor. The button command forwards taps to the submit command supplied by the
 * caller.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class ReserveEntryViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigned only in the constructor. ButtonCommand has no setter, so the command cannot be
        /// replaced afterwards.
        /// </summary>
        Command buttonCommand;
        public Command ButtonCommand
        {
            get { return buttonCommand; }

        }

        FormattedString _prizePool;
        public FormattedString PrizePool
        {
            get { return _prizePool; }
            set
            {
                this.SetProperty<FormattedString>(ref this._prizePool, value);
            }
        }

        string _poolName;
        public string PoolName
        {
            get { return _poolName; }
            set
            {
                this.SetProperty<string>(ref this._poolName, value);
            }
        }
        string _startDate;
        public string StartDate
        {
            get { return _startDate; }
            set
            {
                this.SetProperty<string>(ref this._startDate, value);
            }
        }

        string _entryFee;
        public string EntryFee
        {
            get { return _entryFee; }
            set
            {
                this.SetProperty<string>(ref this._entryFee, value);
            }
        }

        string _buttonText;
        public string ButtonText
        {
            get { return _buttonText; }
            set
            {
                this.SetProperty<string>(ref this._buttonText, value);
            }
        }

        bool _buttonDisabled;
        public bool ButtonDisabled
        {
            get { return _buttonDisabled; }
            set
            {
                this.SetProperty<bool>(ref this._buttonDisabled, value);
            }
        }


        string _noPicksTitle;
        public string NoPicksTitle
        {
            get { return _noPicksTitle; }
            set
            {
                this.SetProperty<string>(ref this._noPicksTitle, value);
            }
        }

        public ReserveEntryViewModel(double prizePool, string poolName, DateTime startDate, double entryFee,string noPicksTitle, string postingTimeMessage, bool canPrizePoolGrow, DateTime poolStartTime, Command submitPicksTapped)
        {
            // Builds two bold 14-point spans: a fixed label, then the amount from
            // FormatPrizePoolBalance. The amount is coloured with the FB_MONEY_TEXT application
            // resource, which must exist and be a Color for the cast to succeed.
            var prize = new FormattedString();
            prize.Spans.Add(new Span { Text = "Prize Pool: ", FontAttributes = FontAttributes.Bold, FontSize = 14 });
            prize.Spans.Add(new Span { Text = AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(prizePool, canPrizePoolGrow, poolStartTime), FontAttributes = FontAttributes.Bold, FontSize = 14, TextColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"] });

            this.PrizePool = prize;
            this.PoolName = poolName;

            var timeUntilStart = startDate.AddDays(-5);
            var _entrytime = EntryTimeDateFormatting.FormatEntryJustDate(timeUntilStart);

            // StartDate shows the posting-time message that was passed in, not a value derived
            // from startDate.
            this.StartDate = postingTimeMessage;
            this.EntryFee = AbbreviatedCurrencyFormatter.FormatEntryFee(entryFee);

            this.NoPicksTitle = noPicksTitle;

            // With a null submit command a tap does nothing. Otherwise the command is executed
            // with a null parameter and without checking CanExecute.
            this.buttonCommand = new Command(() =>
            {
                if (submitPicksTapped != null)
                    submitPicksTapped.Execute(null);
            });
        }
    }
}
