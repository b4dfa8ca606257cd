using ALVITIA.Gaming.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Represents a ViewModel to implement the onboarding experience / slides for 
    /// ALVITIA Pools. This ViewModel serves the onboarding slides via it's child
    /// property <see cref="PoolsOnboardingCarouselViewModel"/>.
    /// </summary>
    public class PoolsOnboardingViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// The ViewModel serving the onboarding carousel slides.
        /// </summary>
        public PoolsOnboardingCarouselViewModel PoolsOnboardingCarouselViewModel { get; }

        private bool _isPageOpen;
        public bool IsPageOpen
        {
            get { return _isPageOpen; }
            set { 
                SetProperty(ref _isPageOpen, value); }
        }

        
        private bool _isPageVisible;
        public bool IsPageVisible
        {
            get { return _isPageVisible; }
            set { SetProperty(ref _isPageVisible, value) ; }
        }

        private bool _isCarouselVisible;
        public bool IsCarouselVisible
        {
            get { return _isCarouselVisible; }
            set { SetProperty(ref _isCarouselVisible, value); }
        }

        /// <summary>
        /// Title text for the current page.
        /// </summary>
        public string Title => "WELCOME TO POOLS";

        /// <summary>
        /// Description/body text for the current page.
        /// </summary>
        public string Description => "Want to know more about how they work?\nWe’d love to fill you in.";

        /// <summary>
        /// Image source for the current page.
        /// </summary>
        public ImageSource ImageSource =>  ImageUtility.ImageFromLocalResource("onboarding_0.png", ImageDirectory.Misc);

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ALVITIA.Pools.ViewModels.PoolsOnboardingViewModel"/> class.
        /// </summary>
        public PoolsOnboardingViewModel(Command dismissModal)
        {
            // The carousel starts hidden, so the close command reports slide 0 until LetsStart has
            // shown it.
            IsCarouselVisible = false;


            // One command is shared by the carousel and ClosePage, so closing from either place
            // dismisses the modal and logs the same tracking event.
            Command closeCommand = new Command(() =>
            {
                // Tracking only happens when the modal can actually be dismissed; a null or
                // disabled dismissModal makes closing do nothing and log nothing.
                if (dismissModal != null && dismissModal.CanExecute(null))
                {
                    dismissModal.Execute(null);
                    // Reaching the final slide counts as finishing, so it is logged as
                    // "finished_slides" rather than as an exit with a slide number.
                    if (PoolsOnboardingCarouselViewModel.FinalSlide) 
                    {
                        Tracker?.TrackEvent("pools", TrackingUtility.CreateOnboardingSlideEventParameters("finished_slides"), false);
                    }
                    else
                    {
                        // If we have a slide open the user is exiting the onboarding from, grab the slide #,
                        // If we're on the first slide, the carousel view will be hidden so use the first slide value
                        Dictionary<string, object> parms = TrackingUtility.CreateOnboardingSlideEventParameters(
                            "exit_slides", 
                            IsCarouselVisible ? PoolsOnboardingCarouselViewModel.Position + 1 : 0);
                        Tracker?.TrackEvent("pools", parms, false);
                    }
                }
            });

            // The carousel must be created before the command can run, because the lambda reads
            // its FinalSlide and Position when it is executed.
            PoolsOnboardingCarouselViewModel = new PoolsOnboardingCarouselViewModel(closeCommand);
            ClosePage = closeCommand;
            LetsStart = new Command(() => 
            {
                // Showing the carousel also changes the slide number reported on exit from 0 to
                // Position + 1, so slide 1 is reported as 1.
                IsCarouselVisible = true;
                Dictionary<string, object> parms = TrackingUtility.CreateOnboardingSlideEventParameters("load_lobby");
                // This event uses the "pools_onboarding" category, while the close events use
                // "pools".
                Tracker?.TrackEvent("pools_onboarding", parms, false);
            });
        }

        /// <summary>
        /// Closes the onboarding presentation.
        /// </summary>
        /// <value>The close command.</value>
        public Command ClosePage { get; }

        /// <summary>
        /// Removes the pager from view and displays the default title and carousel content from the poolsonboarding page
        /// </summary>
        /// <value>The lets start button command.</value>
        public Command LetsStart { get; }
    }
}
