/*
 * A scrollable jackpot panel whose bindable properties pass commands, text and whole views on to
 * child elements declared in its XAML. Each property has a static changed callback that copies the
 * new value onto one or two named children, so the children update only when a binding or setter
 * changes the value. The panel also moves its description-and-link label between "Landscape" and
 * "Portrait" visual states each time its size is set.
 */
using ALVITIA.Casino.Resources.Styles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JackpotExtendedCommonToolbarView : ScrollView
    {
        /// <summary>
        /// The view placed here is put into TermsExtendedStack by TermsExtendedPropertyChanged,
        /// replacing whatever that stack held before.
        /// </summary>
        public View TermsExtended
        {
            get => (View)GetValue(TermsExtendedProperty);
            set => SetValue(TermsExtendedProperty, value);
        }
        public View MultiTermsExtended
        {
            get => (View)GetValue(MultiTermsExtendedProperty);
            set => SetValue(MultiTermsExtendedProperty, value);
        }

        /// <summary>
        /// One command serves both the close button and TransparentBox, so tapping either runs the
        /// same action.
        /// </summary>
        public Command JackpotTermsCloseButtonCommand
        {
            get => (Command)GetValue(JackpotTermsCloseButtonCommandProperty);
            set => SetValue(JackpotTermsCloseButtonCommandProperty, value);
        }

        public Command JackpotTermsLinkCommand
        {
            get => (Command)GetValue(JackpotTermsLinkCommandProperty);
            set => SetValue(JackpotTermsLinkCommandProperty, value);
        }

        public string JackpotDescriptionText
        {
            get => (string)GetValue(JackpotDescriptionTextProperty);
            set => SetValue(JackpotDescriptionTextProperty, value);
        }

        public string JackpotTermsText
        {
            get => (string)GetValue(JackpotTermsTextProperty);
            set => SetValue(JackpotTermsTextProperty, value);
        }

        /// <summary>
        /// Binds OneTime, unlike the others, so a bound source value reaches TermsLinkTextSpan once
        /// and later source changes are not pushed through. Callbacks only run on a real change, so
        /// setting the null default does nothing.
        /// </summary>
        public static BindableProperty JackpotTermsTextProperty = BindableProperty.Create(
                                nameof(JackpotTermsText),
                                typeof(string),
                                typeof(JackpotExtendedCommonToolbarView), null, BindingMode.OneTime, null, JackpotTermsTextPropertyChanged);

        /// <summary>
        /// TwoWay bindings on these properties let a value set on the view flow back to a bound
        /// source. The XAML children are not touched until the value first differs from the null
        /// default.
        /// </summary>
        public static BindableProperty TermsExtendedProperty = BindableProperty.Create(
                            nameof(TermsExtended),
                            typeof(View),
                            typeof(JackpotExtendedCommonToolbarView), null, BindingMode.TwoWay, null, TermsExtendedPropertyChanged);

        public static BindableProperty MultiTermsExtendedProperty = BindableProperty.Create(
                    nameof(MultiTermsExtended),
                    typeof(View),
                    typeof(JackpotExtendedCommonToolbarView), null, BindingMode.TwoWay, null, MultiTermsExtendedPropertyChanged);

        public static BindableProperty JackpotTermsCloseButtonCommandProperty = BindableProperty.Create(
            nameof(JackpotTermsCloseButtonCommand),
            typeof(Command),
            typeof(JackpotExtendedCommonToolbarView), null, BindingMode.TwoWay, null, JackpotTermsCloseButtonCommandPropertyChanged);

        public static BindableProperty JackpotTermsLinkCommandProperty = BindableProperty.Create(
            nameof(JackpotTermsLinkCommand),
            typeof(Command),
            typeof(JackpotExtendedCommonToolbarView), null, BindingMode.TwoWay, null, JackpotTermsLinkCommandPropertyChanged);

        public static BindableProperty JackpotDescriptionTextProperty = BindableProperty.Create(
            nameof(JackpotDescriptionText),
            typeof(string),
            typeof(JackpotExtendedCommonToolbarView), null, BindingMode.TwoWay, null, JackpotDescriptionTextPropertyChanged);


        /// <summary>
        /// Clears before adding so the stack holds only the latest view and not one view per
        /// change.
        /// </summary>
        private static void TermsExtendedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbarView = ((JackpotExtendedCommonToolbarView)bindable);
            toolbarView.TermsExtendedStack.Children.Clear();
            toolbarView.TermsExtendedStack.Children.Add((View)newValue);
        }

        private static void MultiTermsExtendedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbarView = ((JackpotExtendedCommonToolbarView)bindable);
            toolbarView.MultiTermsExtendedStack.Children.Clear();
            toolbarView.MultiTermsExtendedStack.Children.Add((View)newValue);
        }

        /// <summary>
        /// Sets both controls from one value so the close button and the transparent backdrop never
        /// end up with different commands.
        /// </summary>
        private static void JackpotTermsCloseButtonCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbarView = ((JackpotExtendedCommonToolbarView)bindable);
            toolbarView.JackpotTermsCloseButton.Command = (Command)newValue;
            toolbarView.TransparentBox.Command = (Command)newValue;
        }

        private static void JackpotTermsLinkCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbarView = ((JackpotExtendedCommonToolbarView)bindable);
            toolbarView.JackpotTermsLink.Command = (Command)newValue;
        }

        private static void JackpotDescriptionTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbarView = ((JackpotExtendedCommonToolbarView)bindable);
            toolbarView.JackpotDescription.Text = (string)newValue;
        }

        /// <summary>
        /// Writes into a span rather than a label, so the link text can sit inside formatted text
        /// next to other spans.
        /// </summary>
        private static void JackpotTermsTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toolbarView = ((JackpotExtendedCommonToolbarView)bindable);
            toolbarView.TermsLinkTextSpan.Text = (string)newValue;
        }

        public JackpotExtendedCommonToolbarView()
        {
            // Creates the named children that the property callbacks write to; the callbacks rely
            // on these existing when a property changes.
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Uses a strict comparison, so 800×480 gives "Landscape" while a square 500×500 gives
            // "Portrait". The state names must match states defined for JpDescriptionAndLinkLabel
            // in XAML.
            var visualState = width > height ? "Landscape" : "Portrait";
            VisualStateManager.GoToState(JpDescriptionAndLinkLabel, visualState);
        }
    }
}
