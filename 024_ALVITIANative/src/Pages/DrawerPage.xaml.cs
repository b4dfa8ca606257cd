/*
 * Shows a view in a drawer that slides up from the bottom over a fading background, as a modal
 * page. Show pushes the page with no platform animation; OnAppearing then slides the drawer in and
 * fades the background up to full opacity. Dismiss plays the reverse animation before popping the
 * page. On tablets, dragging the drawer moves it and dims the background, and releasing it either
 * snaps the drawer back or dismisses it. When the page loses its parent, it detaches its gestures
 * and disposes a disposable binding context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(ModalContent))]
    public partial class DrawerPage
    {
	    private readonly INavigationContext _navigationContext;
	    /// <summary>
	    /// By default this holds a command that calls Dismiss. The back button and a pan release
	    /// both go through it, so replacing it through the two-way binding changes how the page
	    /// closes.
	    /// </summary>
	    public static readonly BindableProperty DismissCommandProperty = BindableProperty.Create(nameof(DismissCommand), typeof(ICommand), typeof(DrawerPage), defaultBindingMode: BindingMode.TwoWay, defaultValueCreator: DismissCommandDefaultValueCreator);
	    
	    private const uint AnimationLength = 300;
	    public ICommand DismissCommand { get => (ICommand)GetValue(DismissCommandProperty); set => SetValue(DismissCommandProperty, value); }
	    // The page's own XAML body reaches the setter first (through the content property) and is
	    // the page's Content; views given later go into the drawer.
	    public View ModalContent { get => PancakeView.Content; set { if (Content == null) Content = value; else PancakeView.Content = value; } }
	    
	    private static object DismissCommandDefaultValueCreator(BindableObject bindable)
	    {
		    return new Command(() => ((DrawerPage)bindable).Dismiss());
	    }

	    public DrawerPage(INavigationContext navigationContext)
	    {
		    _navigationContext = navigationContext ?? throw new ArgumentNullException(nameof(navigationContext));
		    InitializeComponent();
		    if (Device.Idiom == TargetIdiom.Tablet)
		    {
			    var panGesture = new PanGestureRecognizer();
			    panGesture.PanUpdated += OnPanGestureContainerUpdated;
			    PanContainer.GestureRecognizers.Add(panGesture);
		    }
	        // Puts the drawer one scaled screen height below its resting place, so the appearing
	        // animation slides it up from off-screen.
	        PanContainerContent.TranslationY = Device.Info.ScaledScreenSize.Height;
	    }
	    
	    public DrawerPage(View content, INavigationContext navigationContext) : this(navigationContext)
	    {
		    ModalContent = content;

		    // The content's type name is used only when no title was set by the time this line
		    // runs.
		    if (TrackingTitle == null)
		    {
			    TrackingTitle = content.GetType().Name;
		    }
	    }

	    public Task Show()
	    {
		    return _navigationContext.PushModalAsync(this, false);
	    }

	    public async Task Dismiss()
	    {
		    // The pop has no platform animation, so this page's own slide-out is the only visible
		    // transition.
		    await RunDisappearingAnimation();
		    await _navigationContext.PopModalAsync(false);
	    }

	    protected override void OnParentSet()
	    {
		    base.OnParentSet();

		    // Cleanup runs only when the page is detached (Parent becomes null). Attaching to a
		    // parent returns here.
		    if (Parent != null)
		    {
			    return;
		    }
		    
		    var gesture = PageBackground?.GestureRecognizers?.FirstOrDefault(x => x is TapGestureRecognizer);
		    if (gesture != null)
		    {
			    PageBackground.GestureRecognizers.Remove(gesture);
		    }
		    
		    var panGesture = PanContainer.GestureRecognizers.FirstOrDefault(x => x is PanGestureRecognizer);
		    if (panGesture != null)
		    {
			    ((PanGestureRecognizer)panGesture).PanUpdated -= OnPanGestureContainerUpdated;
			    PanContainer.GestureRecognizers.Remove(panGesture);
		    }

		    if (BindingContext is IDisposable disposable)
		    {
			    disposable.Dispose();
		    }

		    BindingContext = null;
	    }

	    protected override bool OnBackButtonPressed()
	    {
		    DismissCommand.Execute(null);
		    // Returning true stops the platform from popping the page itself, so the dismiss
		    // command and its animation always run.
		    return true;
	    }

	    protected override void OnSizeAllocated(double width, double height)
	    {
		    // A tablet in portrait gets -1, meaning no width request. Every other case gets a
		    // fixed width of 492.
		    if (Device.Idiom == TargetIdiom.Tablet && width < height) 
		    {
			    PanContainer.WidthRequest = -1;
		    }
		    else
		    {
			    PanContainer.WidthRequest = 492;
		    }
		    base.OnSizeAllocated(width, height);
	    }

	    protected override async  void OnAppearing()
	    {
		    base.OnAppearing();
		    if (Device.RuntimePlatform == Device.Android)
		    {
			    // On Android the animation starts 150 ms after the page appears.
			    await Task.Delay(150);
		    }
		    await RunAppearingAnimation();
	    }

	    protected virtual Task RunAppearingAnimation(double start = 0)
	    {
		    // The start value lets a snap-back resume the fade from the current opacity rather
		    // than from zero.
		    new Animation(v => { PageBackground.Opacity = v; }, start, 1).Commit(this, "FadeOutBackgroundAnimation", 16, AnimationLength);
		    return PanContainerContent.TranslateTo(0, 0, AnimationLength, Easing.SpringOut);
	    }

	    protected virtual Task RunDisappearingAnimation()
	    {
		    // Full opacity means the drawer is at rest, so it springs out. After a partial drag it
		    // moves down linearly. The tolerance avoids an exact comparison of doubles.
		    bool isAppearing = Math.Abs(PageBackground.Opacity - 1) < 0.0001;
		    new Animation(v => { PageBackground.Opacity = v; }, PageBackground.Opacity, 0) .Commit(this, "FadeInBackgroundAnimation", 16, AnimationLength);
		    return PanContainerContent.TranslateTo(0, Height, AnimationLength, isAppearing ? Easing.SpringIn : Easing.Linear);
	    }

	    private async void OnPanGestureContainerUpdated(object sender, PanUpdatedEventArgs e)
	    {
		    switch (e.StatusType)
		    {
			    case GestureStatus.Canceled:
			    case GestureStatus.Completed:
				    // With a content height of 600, the threshold is 396: a release at
				    // TranslationY 300 snaps the drawer back, and a release at 400 dismisses it.
				    if (PanContainerContent.TranslationY <= PanContainerContent.Height * 0.66)
				    {
					    await RunAppearingAnimation(PageBackground.Opacity);
				    }
				    else
				    {
					    DismissCommand.Execute(null);
				    }
				    break;
			    case GestureStatus.Running:
				    // An upward drag pins the drawer at rest and keeps the background fully
				    // opaque.
				    if (e.TotalY < 0)
				    {
					    PanContainerContent.TranslationY = 0;
					    PageBackground.Opacity = 1;
				    }
				    else
				    {
					    PanContainerContent.TranslationY = e.TotalY;
					    // For example, TotalY 150 with a height of 600 gives |0.25 - 1| = 0.75.
					    PageBackground.Opacity = Math.Abs((e.TotalY / PanContainerContent.Height) - 1);
				    }
				    break;
		    }
	    }
    }
}
