/*
 * Holds the state a confirmation dialog binds to: titles, descriptions, balance and entry texts,
 * colours, visibility flags and the commands behind its buttons. The caller supplies five commands
 * to the constructor, which stores them and sets every display property to a starting value,
 * mostly empty or hidden. After construction the caller adjusts texts and flags; every property
 * setter goes through SetProperty inherited from BaseViewModel, under its own name. The only
 * behaviour of its own is OnClose, which clears IsPageOpen when executed.
 */
using ALVITIA.Inf.Native.ViewModels;

using System;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// ViewModel used for the dialog
    /// </summary>
    public class EntryConfirmationDialogViewModel : BaseViewModel
    {


        #region Properties

        #region CommandProperties

        /// <summary>
        /// Backing fields for the five caller-supplied commands; the constructor copies its
        /// arguments in as given, with no null check, so a null argument leaves the matching
        /// command null.
        /// </summary>
        private Command _confirmCommand;
        private Command _confirmCommand2;
        private Command _cancelCommand;
        private Command _dontShowCommand;
        private Command _shareCommand;
        #endregion

        #region Backing Variale

        /// <summary>
        /// Set by the constructor to translucent black, so it starts as a dimming overlay rather
        /// than a solid colour.
        /// </summary>
        private Color _backgroundColor;

        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                SetProperty(ref _backgroundColor, value, nameof(BackgroundColor));
            }
        }

        public String ButtonText { get; }

        /// <summary>
        /// Settable after construction, so a caller can swap the confirm action without building a
        /// new dialog model.
        /// </summary>
        public Command ConfirmCommand
        {
            get { return _confirmCommand; }
            set { SetProperty(ref _confirmCommand, value, nameof(ConfirmCommand)); }
        }

        /// <summary>
        /// Second confirm action, used together with ConfirmationButtonText2 and
        /// ConfirmationButton2Visible, both of which the constructor leaves empty and hidden.
        /// </summary>
        public Command ConfirmCommand2
        {
            get { return _confirmCommand2; }
            set { SetProperty(ref _confirmCommand2, value, nameof(ConfirmCommand2)); }
        }

        public Command CancelCommand
        {
            get { return _cancelCommand; }
            set { SetProperty(ref _cancelCommand, value, nameof(CancelCommand)); }
        }

        /// <summary>
        /// Goes with DontShowVisible, which starts false, so this command has no visible trigger
        /// until a caller turns that flag on.
        /// </summary>
        public Command DontShowCommand
        {
            get { return _dontShowCommand; }
            set { SetProperty(ref _dontShowCommand, value, nameof(DontShowCommand)); }
        }

        /// <summary>
        /// Goes with ShareVisible and ShareText; the constructor hides it and labels it "Share".
        /// </summary>
        public Command ShareCommand
        {
            get { return _shareCommand; }
            set { SetProperty(ref _shareCommand, value, nameof(ShareCommand)); }
        }

        /// <summary>
        /// Controls whether ConfirmationSubDescription is shown; both start hidden and empty.
        /// </summary>
        private bool _subDescriptionVisible;
        public bool SubDescriptionVisible
        {
            get => _subDescriptionVisible;
            set
            {
                SetProperty(ref _subDescriptionVisible, value, nameof(SubDescriptionVisible));
            }
        }
        private bool _balanceVisible;
        public bool BalanceVisible
        {
            get => _balanceVisible;
            set
            {
                SetProperty(ref _balanceVisible, value, nameof(BalanceVisible));
            }
        }
        private bool _dontshowVisible;
        public bool DontShowVisible
        {
            get => _dontshowVisible;
            set
            {
                SetProperty(ref _dontshowVisible, value, nameof(DontShowVisible));
            }
        }
        private bool _nothanksVisible;
        /// <summary>
        /// The only visibility flag the constructor sets to true, so the decline option shows by
        /// default.
        /// </summary>
        public bool NoThanksVisible
        {
            get => _nothanksVisible;
            set
            {
                SetProperty(ref _nothanksVisible, value, nameof(NoThanksVisible));
            }
        }

        /// <summary>
        /// Each read of this property builds a fresh Command; executing it sets IsPageOpen to false
        /// and changes nothing else.
        /// </summary>
        public Command OnClose
        {
            get { return new Command(() =>
            {
                IsPageOpen = false;
            }); }
        }

        /// <summary>
        /// The constructor never assigns this, so it starts false; inside this class only OnClose
        /// and this setter change it.
        /// </summary>
        private bool _isPageOpen;
        public bool IsPageOpen
        {
            get => _isPageOpen;
            set
            {
                SetProperty(ref _isPageOpen, value,nameof(IsPageOpen));
            }
        }
        private bool _subtitleVisible;
        public bool SubtitleVisible
        {
            get => _subtitleVisible;
            set
            {
                SetProperty(ref _subtitleVisible, value, nameof(SubtitleVisible));
            }
        }
        private bool _bigiconVisible;
        public bool BigIconVisible
        {
            get => _bigiconVisible;
            set
            {
                SetProperty(ref _bigiconVisible, value, nameof(BigIconVisible));
            }
        }
        private bool _isPageVisible;
        /// <summary>
        /// Separate from IsPageOpen and also left false by the constructor; nothing in this class
        /// ties the two together.
        /// </summary>
        public bool IsPageVisible
        {
            get => _isPageVisible;
            set
            {
                SetProperty(ref _isPageVisible, value, nameof(IsPageVisible));
            }
        }
        /// <summary>
        /// Backing fields for FundsNeededDescriptionVisible and AddMoreEntriesBlockVisible, whose
        /// properties are declared further down.
        /// </summary>
        private bool _fundsNeededDescriptionVisible;
        private bool _addMoreEntriesBlockVisible;
        private bool _descriptionVisible;
        public bool DescriptionVisible
        {
            get => _descriptionVisible;
            set
            {
                SetProperty(ref _descriptionVisible, value, nameof(DescriptionVisible));
            }
        }
        private bool _confirmationButton2Visible;
        public bool ConfirmationButton2Visible
        {
            get => _confirmationButton2Visible;
            set
            {
                SetProperty(ref _confirmationButton2Visible, value, nameof(ConfirmationButton2Visible));
            }
        }
        private bool _shareVisible;
        public bool ShareVisible
        {
            get => _shareVisible;
            set
            {
                SetProperty(ref _shareVisible, value, nameof(ShareVisible));
            }
        }

        private bool _formattedTextVisible;

        /// <summary>
        /// Chooses whether ConfirmationFormattedText is shown; it starts false while that text
        /// starts as an empty FormattedString.
        /// </summary>
        public bool FormattedTextVisible
        {
            get => _formattedTextVisible;
            set
            {
                SetProperty(ref _formattedTextVisible, value, nameof(FormattedTextVisible));
            }
        }
        /// <summary>
        /// The constructor sets most of these to empty strings or fixed labels, but leaves
        /// _confirmationSubtitle unassigned, so ConfirmationSubtitle reads null until a caller sets
        /// it.
        /// </summary>
        private string _confirmationTitle;
        private string _confirmationSubtitle;
        private string _confirmationButtonText;
        private string _confirmationButtonText2;
        private string _userBalance;
        private string _entriesText;
        private string _entriesValueText;
        private string _bigiconText;
        private string _fundsNeeded;
        private string _fundsNeededText;
        private string _fundsNeededDescription;
        private string _confirmationDescription;
        private string _confirmationSubDescription;
        private string _shareText;
        /// <summary>
        /// Starts at 0 via the constructor; no bound is enforced, so any int, negative included, is
        /// accepted.
        /// </summary>
        private int _entryCount;

        /// <summary>
        /// Not assigned by the constructor, so BigIconColor keeps the Color default until set.
        /// </summary>
        private Color _bigiconColor;



        public string ConfirmationTitle
        {
            get => _confirmationTitle;
            set
            {
                SetProperty(ref _confirmationTitle, value, nameof(ConfirmationTitle));
            }
        }
        /// <summary>
        /// With SubtitleVisible false and this left null, no subtitle is shown until both are set.
        /// </summary>
        public string ConfirmationSubtitle
        {
            get => _confirmationSubtitle;
            set
            {
                SetProperty(ref _confirmationSubtitle, value, nameof(ConfirmationSubtitle));
            }
        }

        public string ConfirmationButtonText
        {
            get => _confirmationButtonText;
            set => SetProperty(ref _confirmationButtonText, value, nameof(ConfirmationButtonText));
        }

        /// <summary>
        /// Held as text, so any currency or number formatting has to be done before assignment.
        /// </summary>
        public string UserBalance
        {
            get => _userBalance;
            set => SetProperty(ref _userBalance, value, nameof(UserBalance));
        }
        public string EntriesText
        {
            get => _entriesText;
            set => SetProperty(ref _entriesText, value, nameof(EntriesText));
        }
        public string EntriesValueText
        {
            get => _entriesValueText;
            set => SetProperty(ref _entriesValueText, value, nameof(EntriesValueText));
        }
        public string BigIconText
        {
            get => _bigiconText;
            set => SetProperty(ref _bigiconText, value , nameof(BigIconText));
        }
        public string ConfirmationButtonText2
        {
            get => _confirmationButtonText2;
            set => SetProperty(ref _confirmationButtonText2, value, nameof(ConfirmationButtonText2));
        }
        public Color BigIconColor
        {
            get => _bigiconColor;
            set => SetProperty(ref _bigiconColor, value, nameof(BigIconColor));
        }


        /// <summary>
        /// FundsNeeded, FundsNeededText and FundsNeededDescription are all plain strings that start
        /// empty.
        /// </summary>
        public string FundsNeededText
        {
            get => _fundsNeededText;
            set => SetProperty(ref _fundsNeededText, value, nameof(FundsNeededText));
        }
        public string FundsNeeded
        {
            get => _fundsNeeded;
            set => SetProperty(ref _fundsNeeded, value, nameof(FundsNeeded));
        }

        public string FundsNeededDescription
        {
            get => _fundsNeededDescription;
            set => SetProperty(ref _fundsNeededDescription, value, nameof(FundsNeededDescription));
        }
        /// <summary>
        /// Its backing field is declared with the other flags above, not next to this property.
        /// </summary>
        public bool FundsNeededDescriptionVisible
        {
            get => _fundsNeededDescriptionVisible;
            set => SetProperty(ref _fundsNeededDescriptionVisible, value, nameof(FundsNeededDescriptionVisible));
        }

        public bool AddMoreEntriesBlockVisible
        {
            get => _addMoreEntriesBlockVisible;
            set => SetProperty(ref _addMoreEntriesBlockVisible, value, nameof(AddMoreEntriesBlockVisible));
        }
        /// <summary>
        /// The only numeric value here; the entry counts shown as text go through EntriesText and
        /// EntriesValueText instead.
        /// </summary>
        public int EntryCount
        {
            get => _entryCount;
            set => SetProperty(ref _entryCount, value , nameof(EntryCount));
        }
        public string ConfirmationDescription
        {
            get => _confirmationDescription;
            set => SetProperty(ref _confirmationDescription, value, nameof(ConfirmationDescription));
        }

        public string ConfirmationSubDescription
        {
            get => _confirmationSubDescription;
            set => SetProperty(ref _confirmationSubDescription, value, nameof(ConfirmationSubDescription));
        }

        private FormattedString _confirmationFormattedText;
        /// <summary>
        /// Lets the dialog show mixed-style text; the constructor gives it an empty FormattedString
        /// instead of null.
        /// </summary>
        public FormattedString ConfirmationFormattedText
        {
            get => _confirmationFormattedText;
            set => SetProperty(ref _confirmationFormattedText, value, nameof(ConfirmationFormattedText));
        }

        public string ShareText
        {
            get => _shareText;
            set => SetProperty(ref _shareText, value, nameof(ShareText));
        }


        /// <summary>
        /// A plain public field, so assigning it runs no setter and skips SetProperty; the
        /// constructor never assigns it, so it stays null until a caller sets it.
        /// </summary>
        public BaseViewModel outcomeViewModel;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Every property is assigned through its setter, so each starting value goes through
        /// SetProperty just as later changes do.
        /// </summary>
        public EntryConfirmationDialogViewModel(Command confirmCommand,Command confirmCommand2, Command cancelCommand, Command dontshowCommand,Command shareCommand)
        {
            // Arguments are red, green, blue and alpha from 0 to 1: black at alpha 0.6, that is 60
            // percent opaque.
            BackgroundColor = new Color(0, 0, 0, 0.6);
            ConfirmationTitle = "";
            UserBalance = "";
            EntriesText = "";
            EntriesValueText = "";
            BalanceVisible = false;
            // The default label for the main button; callers override it through
            // ConfirmationButtonText.
            ConfirmationButtonText = "CONFIRM";
            DontShowVisible = false;
            // Unlike the other flags, the decline option starts visible.
            NoThanksVisible = true;
            SubtitleVisible = false;
            BigIconText = "";
            BigIconVisible = false;
            FundsNeeded = "";
            FundsNeededText = "";
            FundsNeededDescription = "";
            FundsNeededDescriptionVisible = false;
            AddMoreEntriesBlockVisible = false;
            EntryCount = 0;

            // The commands are stored in the order given, so swapping two arguments wires a button
            // to the wrong action with no error.
            ConfirmCommand = confirmCommand;
            CancelCommand = cancelCommand;
            DontShowCommand = dontshowCommand;

            ConfirmationDescription = "";
            DescriptionVisible = false;

            ConfirmationButtonText2 = "";
            ConfirmationButton2Visible = false;

            ConfirmCommand2 = confirmCommand2;

            ShareCommand = shareCommand;
            ShareVisible = false;
            // The share label has a default even though the share control starts hidden.
            ShareText = "Share";

            FormattedTextVisible = false;
            // A fresh FormattedString per instance, so no two dialog models share one text object.
            ConfirmationFormattedText = new FormattedString();

            ConfirmationSubDescription = "";
            SubDescriptionVisible = false;
        }


        #endregion

    }

}
