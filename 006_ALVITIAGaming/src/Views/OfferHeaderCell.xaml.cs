/*
 * Defines a list header cell whose IsTwoLines bindable property switches it between a 32-high
 * one-line label and a 52-high label that can wrap to two lines. On iOS the XAML components are
 * built in the constructor; on other platforms they are built when the base cell calls
 * InitializeCell. The _isInitialized flag is set on both paths and gates the property-changed
 * handler, so it never touches OfferLabel before the XAML has created it.
 */
namespace ALVITIA.Gaming.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using Native;
    using Native.Arena;
    using TwinTechs.Controls;


    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfferHeaderCell : FastCell
    {
        #region Properties

        public static readonly BindableProperty IsTwoLinesProperty = BindableProperty.Create(nameof(IsTwoLines), typeof(bool), typeof(OfferHeaderCell), null, BindingMode.OneTime, null, HandleIsTwoLinesPropertyChanged);
        public bool IsTwoLines
        {
            get => (bool)GetValue(IsTwoLinesProperty);
            set => SetValue(IsTwoLinesProperty, value);
        }

        #endregion



        #region Variables

        /// <summary>
        /// Stays false until InitializeComponent has run and OfferLabel exists.
        /// </summary>
        private bool _isInitialized = false;

        #endregion



        #region Constructors

        public OfferHeaderCell() : base()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                _isInitialized = true;
            }
        }

        #endregion



        #region Event Methods

        /// <summary>
        /// BindableProperty.Create needs a static callback, so this forwards the change to the
        /// instance and does nothing if the bindable is not an OfferHeaderCell.
        /// </summary>
        private static void HandleIsTwoLinesPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as OfferHeaderCell)?.UpdateIsTwoLines();

        #endregion



        #region Helper Methods

        private void UpdateIsTwoLines()
        {
            // A change made before initialization is skipped here, and InitializeCell does not
            // reapply it.
            if (!_isInitialized)
            {
                return;
            }

            // Both states are applied; setting false restores the 32-high,
            // one-line Body-Medium layout from the XAML.
            if (IsTwoLines)
            {
                Height = 52;
                OfferLabel.MaxLines = 2;
                OfferLabel.Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium);
            }
            else
            {
                Height = 32;
                OfferLabel.MaxLines = 1;
                OfferLabel.Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium);
            }
        }

        #endregion



        #region Overridden

        protected override void InitializeCell()
        {
            InitializeComponent();
            _isInitialized = true;
        }

        /// <summary>
        /// No per-bind setup is done, so layout changes come only through IsTwoLines.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }

        #endregion
    }
}
