/*
 * Holds the string keys the game uses to find animations, camera hooks, scene anchors and UI
 * layout elements by name. Each value must match the name in the asset or layout file exactly,
 * because lookups go by string. Most entries are const and so are compile-time constants. A few
 * are plain static fields, which can be reassigned at run time and cannot be used where a constant
 * is required, such as a case label.
 */
namespace Dorvitro.Games.Blackjack.Game
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly, and as a static
    /// class it cannot be instantiated.
    /// </summary>
    static class ContentLookup
    {
        //Appears in blackjack.actor_library
        public const string AnimCardLeaveShoe = "CardLeaveShoeLeaveShoeAnim";
        /// <summary>
        /// Each animation value is the full key and differs from the constant's name. Change a
        /// value only together with its library entry.
        /// </summary>
        public const string AnimCardToDealerFaceDown = "CardToDealerFaceDownToDealerFaceDownAnim";
        public const string AnimCardToDealerFaceUp = "CardToDealerFaceUpToDealerFaceUpAnim";
        public const string AnimCardToPlayerFaceUp = "CardToPlayerFaceUpToPlayerFaceUpAnim";
        public const string AnimCardFlipDealerCard = "CardFlipDealerCard";
        public const string AnimCardPeekDealerCardPeek = "CardPeekDealerCardPeek";

        //Appears in blackjack.camera_library
        public const string CameraHook_Play = "CameraHook_Play";
        /// <summary>
        /// Camera views come in Hook and Target pairs that share a suffix, so keep both names in
        /// step when adding or renaming a view.
        /// </summary>
        public const string CameraTarget_Play = "CameraTarget_Play";

        public const string CameraHook_Bet = "CameraHook_Bet";
        public const string CameraTarget_Bet = "CameraTarget_Bet";

        public const string CameraHook_Split_1 = "CameraHook_Split_1";
        public const string CameraTarget_Split_1 = "CameraTarget_Split_1";
        public const string CameraHook_Split_2 = "CameraHook_Split_2";
        public const string CameraTarget_Split_2 = "CameraTarget_Split_2";

        public const string CameraHook_Slider = "CameraHook_Slider";
        public const string CameraTarget_Slider = "CameraTarget_Slider";

        /// <summary>
        /// A static field rather than a const, unlike most of its neighbours, so its value can
        /// change at run time.
        /// </summary>
        public static string ShoeHook = "ShoeHook";
        public static string btn_Deal = "btn_Deal";
        public const string btn_PayTable = "btn_PayTable";
        public const string betPointAnchor = "betPointAnchor";
        public const string winPointAnchor = "winPointAnchor";
        public const string bankPointAnchor = "bankPointAnchor";
        public const string PlayerChips1of1 = "PlayerChips1of1";

        //These are name elements that appear in any of the ui_*.layout files contained in root folder
        public const string ChipInsuranceLabel = "ChipInsuranceLabel";
        public const string ChipInsurance = "ChipInsurance";
        public const string ChipClearPosition = "ChipClearPosition";
        public const string ChipClearPositionPlayer = "ChipClearPositionPlayer";
        public const string uiBetInitialCurrentLarge = "uiBetInitialCurrentLarge";
        /// <summary>
        /// The value contains "Point" while the constant's name does not, and lookups use the
        /// value.
        /// </summary>
        public const string uiBetInitialAnchorCurrent = "uiBetInitialPointAnchorCurrent";

        /// <summary>
        /// Each action hint has item elements plus a Banner, and the Split and DoubleDown items
        /// also have Hook elements further down.
        /// </summary>
        public const string ui_StandHand = "ui_StandHand";
        public const string ui_StandBanner = "ui_StandBanner";

        public const string ui_SplitCard1 = "ui_SplitCard1";
        public const string ui_SplitCard2 = "ui_SplitCard2";
        public const string ui_SplitBanner = "ui_SplitBanner";

        public const string ui_DoubleDownChip1 = "ui_DoubleDownChip1";
        public const string ui_DoubleDownChip2 = "ui_DoubleDownChip2";
        public const string ui_DoubleDownBanner = "ui_DoubleDownBanner";

        public const string ui_HitCard = "ui_HitCard";
        public const string ui_HitCardAnim = "ui_HitCardAnim";
        public const string ui_HitBanner = "ui_HitBanner";

        public const string ui_DoubleDownChip1Hook = "ui_DoubleDownChip1Hook";
        public const string ui_DoubleDownChip2Hook = "ui_DoubleDownChip2Hook";
        public const string ui_SplitCard1Hook = "ui_SplitCard1Hook";
        public const string ui_SplitCard2Hook = "ui_SplitCard2Hook";

        /// <summary>
        /// Static rather than const, as are ui_AreYouSure and ui_Surrender below.
        /// </summary>
        public static string ui_optionsSaftyNetSlider = "ui_optionsSaftyNetSlider";
        public const string ui_optionsBarMid = "ui_optionsBarMid";
        public const string ui_optionsTextAnimation = "ui_optionsTextAnimation";
        public const string ui_optionsTextAudio = "ui_optionsTextAudio";
        public const string ui_optionsTextOfferInsurance = "ui_optionsTextOfferInsurance";
        public const string ui_optionsTextLeftHanded = "ui_optionsTextLeftHanded";
        public const string ui_optionsTextFelt = "ui_optionsTextFelt";

        /// <summary>
        /// Options controls group a frame or button with a slider and a text label, for example
        /// btn_optionsAudioFrame, ui_optionsAudioSlider and ui_optionsTextAudio.
        /// </summary>
        public const string btn_optionsRules = "btn_optionsRules";
        public const string btn_optionsPayTable = "btn_optionsPayTable";
        public const string btn_optionsFeltColor = "btn_optionsFeltColor";
        public const string ui_optionsFeltColorFrame = "ui_optionsFeltColorFrame";
        public const string btn_optionsOfferInsuranceFrame = "btn_optionsOfferInsuranceFrame";
        public const string ui_optionsOfferInsuranceSlider = "ui_optionsOfferInsuranceSlider";
        public const string btn_optionsLeftHandedFrame = "btn_optionsLeftHandedFrame";
        public const string ui_optionsLeftHandedSlider = "ui_optionsLeftHandedSlider";
        public const string ui_optionsTextSaftyNet = "ui_optionsTextSaftyNet";
        public const string btn_optionsAudioFrame = "btn_optionsAudioFrame";
        public const string ui_optionsAudioSlider = "ui_optionsAudioSlider";
        public const string btn_optionsAnimationFrame = "btn_optionsAnimationFrame";
        public const string ui_optionsAnimationSlider = "ui_optionsAnimationSlider";
        public const string ui_Insurance = "ui_Insurance";
        public const string ui_EvenMoney = "ui_EvenMoney";
        public const string ui_NoFunds = "ui_NoFunds";
        public const string ui_ServerError = "ui_ServerError";
        public const string ui_ResumingGame = "ui_ResumingGame";
        public const string ui_ConnectionFailed = "ui_ConnectionFailed";
        public static string ui_AreYouSure = "ui_AreYouSure";
        /// <summary>
        /// The name looked up is ui_SpendingExceeded, which is shorter than the constant's name, so
        /// search the layouts for the value.
        /// </summary>
        public const string ui_SpendingLimitExceeded = "ui_SpendingExceeded";
        public static string ui_Surrender = "ui_Surrender";

        public const string uiHandValueLabel_fxStatus = "uiHandValueLabel_fxStatus";

        /// <summary>
        /// HandWagerLabel creates its push and win transition images from these same two names and
        /// removes the layout's copies in InitializeUI. It writes the strings out directly, so a
        /// rename here must be repeated there.
        /// </summary>
        public const string uiHandValueLabel_fxStatusPush = "uiHandValueLabel_fxStatusPush";

        public const string uiHandValueLabel_fxStatusWin = "uiHandValueLabel_fxStatusWin";

        public const string uiHandValueLabel_fxStatusWinFlare = "uiHandValueLabel_fxStatusWinFlare";

        public const string ui_WinStreak = "ui_WinStreak";

        public const string ui_WinStreakAnim = "ui_WinStreakAnim";

        public const string ui_WinStreakText = "ui_WinStreakText";

        public const string ui_WinStreakLabelHook = "ui_WinStreakLabelHook";

        /// <summary>
        /// Paired with the next entry, whose name adds PointAnchor to this element's name.
        /// </summary>
        public const string uiRebetWager = "uiRebetWager";

        public const string uiRebetWagerPointAnchor = "uiRebetWagerPointAnchor";
    }
}
