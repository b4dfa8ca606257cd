/*
 * Shows a view as a bottom-sheet modal over a dimmed background on an INavigationContext, sliding
 * it up when it appears and down when it is dismissed. On phones, a pan gesture drags the sheet
 * and fades the background, then either springs it back or dismisses it. The back button and
 * drag-to-close both go through DismissCommand, so a replaced command changes every dismiss path.
 * When the page loses its parent, it detaches its gesture recognizers and disposes a disposable
 * binding context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(ModalContent))]
    public partial class ModalPage
    {
        /// <summary>
        /// The default value creator gives each page its own command that starts Dismiss on that
        /// page without awaiting the returned task.
        /// </summary>
        public static readonly BindableProperty DismissCommandProperty = BindableProperty.Create(nameof(DismissCommand), typeof(ICommand), typeof(ModalPage),
            defaultValueCreator: b => new Command(() => ((ModalPage)b).Dismiss()));

        private readonly INavigationContext _navigationContext;
        private const uint AnimationLength = 300;

        /// <summary>
        ///     Gets or sets the <see cref="ICommand" /> which gets called upon dismiss of this <see cref="ModalPage" />.
        /// </summary>
        public ICommand DismissCommand
        {
            get => (ICommand)GetValue(DismissCommandProperty);
            set => SetValue(DismissCommandProperty, value);
        }

        /// <summary>
        ///     Gets or sets the <see cref="View" /> which has to be shown by this <see cref="ModalPage" />.
        /// </summary>
        public View ModalContent
        {
            get => PancakeView.Content;
            // The page's own XAML body reaches here first (through the content property) and is
            // the page's Content; views given later go into the modal.
            set { if (Content == null) Content = value; else PancakeView.Content = value; }
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="ModalPage" /> class.
        /// </summary>
        /// <param name="navigationContext">The <see cref="INavigationContext" /> to push the modal on.</param>
        public ModalPage(INavigationContext navigationContext)
        {
            _navigationContext = navigationContext ?? throw new ArgumentNullException(nameof(navigationContext));

            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
            {
                var gestureContainer = new PanGestureRecognizer();
                gestureContainer.PanUpdated += OnPanGestureContainerUpdated;
                PanContainer.GestureRecognizers.Add(gestureContainer);
            }

            // The sheet starts one screen height below its resting place, so the appearing
            // animation can slide it up to TranslationY 0.
            PanContainerContent.TranslationY = Device.Info.ScaledScreenSize.Height;
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="ModalPage" /> class.
        /// </summary>
        /// <param name="content">The content to show inside this <see cref="ModalPage" />.</param>
        /// <param name="navigationContext">The <see cref="INavigationContext" /> to push the modal on.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="navigationContext" /> is null.</exception>
        public ModalPage(View content, INavigationContext navigationContext)
            : this(navigationContext)
        {
            // This uses the ModalContent setter, so the view becomes the page Content if XAML has
            // not set one yet.
            ModalContent = content;

            // The content's type name is used only when no tracking title has been set already.
            if (TrackingTitle == null)
                TrackingTitle = content.GetType().Name;
        }

        /// <summary>
        ///     Pushes this <see cref="ModalPage" />.
        /// </summary>
        public Task Show() => _navigationContext.PushModalAsync(this, false);

        /// <summary>
        ///     Pops this <see cref="ModalPage" />.
        /// </summary>
        public async Task Dismiss()
        {
            await RunDisappearingAnimation();
            // The pop waits for the slide-down to finish, and is also unanimated because the
            // custom animation has already run.
            await _navigationContext.PopModalAsync(false);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Cleanup runs only on removal from the navigation stack, when Parent becomes null.
            if (Parent != null)
                return;

            var backgroundGestureRecognizer = PageBackground
                ?.GestureRecognizers
                .FirstOrDefault(x => x is TapGestureRecognizer);

            if (backgroundGestureRecognizer != null)
                PageBackground.GestureRecognizers.Remove(backgroundGestureRecognizer);

            var containerGestureRecognizer = PanContainer
                .GestureRecognizers
                .FirstOrDefault(x => x is PanGestureRecognizer);

            // The handler is unsubscribed before removal so the recognizer no longer refers back
            // to this page.
            if (containerGestureRecognizer != null)
            {
                ((PanGestureRecognizer)containerGestureRecognizer).PanUpdated -= OnPanGestureContainerUpdated;
                PanContainer.GestureRecognizers.Remove(containerGestureRecognizer);
            }

            if (BindingContext is IDisposable disposable)
                disposable.Dispose();

            // The binding context is cleared after disposal so bindings stop reading from a
            // disposed object.
            BindingContext = null;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the platform does not pop the
            // page itself and the command decides what happens.
            DismissCommand.Execute(null);
            return true;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Portrait phones get WidthRequest -1 so the sheet is not held to a fixed width; other
            // cases use a fixed width of 492.
            if (Device.Idiom == TargetIdiom.Phone && width < height)
                PanContainer.WidthRequest = -1;
            else
                PanContainer.WidthRequest = 492;

            base.OnSizeAllocated(width, height);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // On Android the slide-in starts 150 ms after the page appears.
            if (Device.RuntimePlatform == Device.Android)
                await Task.Delay(150);
            
            await RunAppearingAnimation();
        }

        /// <summary>
        /// The start parameter lets a released drag fade the background up from its current opacity
        /// instead of jumping back to 0.
        /// </summary>
        protected virtual Task RunAppearingAnimation(double start = 0)
        {
            var fadeBackgroundAnimation = new Animation(d => PageBackground.Opacity = d, start, 1);
            fadeBackgroundAnimation.Commit(this, "FadeOutBackgroundAnimation", 16, AnimationLength);

            return PanContainerContent.TranslateTo(0, 0, AnimationLength, Easing.SpringOut);
        }

        protected virtual Task RunDisappearingAnimation()
        {
            var isOpacityMaximum = Math.Abs(PageBackground.Opacity - 1) < 0.0001;

            var fadeBackgroundAnimation = new Animation(d => PageBackground.Opacity = d, PageBackground.Opacity, 0);
            fadeBackgroundAnimation.Commit(this, "FadeInBackgroundAnimation", 16, AnimationLength);

            // After a drag the opacity is below 1, so the sheet leaves with linear easing; from
            // rest it uses SpringIn.
            return PanContainerContent.TranslateTo(0, Height, AnimationLength, isOpacityMaximum ? Easing.SpringIn : Easing.Linear);
        }

        private async void OnPanGestureContainerUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // Upward drags pin the sheet at its resting position with a fully opaque
                    // background.
                    if (e.TotalY < 0)
                    {
                        PanContainerContent.TranslationY = 0;
                        PageBackground.Opacity = 1;
                    }
                    else
                    {
                        PanContainerContent.TranslationY = e.TotalY;
                        // For example, with a sheet 600 high, a drag of 150 gives opacity |0.25 -
                        // 1| = 0.75.
                        PageBackground.Opacity = Math.Abs((e.TotalY / PanContainerContent.Height) - 1);
                    }
                    break;
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    // The limit is 66% of the sheet height: for a 600-high sheet, a release at 300
                    // springs it back and a release at 450 dismisses it.
                    if (PanContainerContent.TranslationY <= PanContainerContent.Height * 0.66)
                    {
                        await RunAppearingAnimation(PageBackground.Opacity);
                    }
                    else
                    {
                        DismissCommand.Execute(null);
                    }
                    break;
            }
        }
    }
}
