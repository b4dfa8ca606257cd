/*
 * Drives a three-slide onboarding carousel for pools. The slides are fixed data built once per
 * type and copied into slide view models on the main thread. Each Position change recomputes the
 * right-hand button: it reads "Next" and runs Next until the last slide, where it reads "Let's
 * Go!" and runs Close. Each change also sends a tracking event naming the direction and the
 * one-based slide number. Close is the path to the caller's completion command.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using dgvm = ALVITIA.Gaming.ViewModels;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsOnboardingCarouselViewModel : dgvm.GamingBaseViewModel
    {
        #region backing fields

        private ObservableCollection<PoolsOnboardingSlideViewModel> _itemsSource;
        private bool _showDots;
        private string _rightButtonText;
        private Command _rightButtonCommand;
        private int _position;

        #endregion

        /// <summary>
        /// Static, so the three images are loaded once and shared by every carousel instance.
        /// </summary>
        private static readonly IReadOnlyList<Slide> _slides = new ReadOnlyCollection<Slide>(new[]
        {
            new Slide(ImageUtility.ImageFromLocalResource("onboarding_1.png", ImageDirectory.Misc), "BROWSE THE LOBBY", "From Pick ‘Em to Props, we’ve got a contest style for you. Select the most correct answers for a shot at winning!"),
            new Slide(ImageUtility.ImageFromLocalResource("onboarding_2.png", ImageDirectory.Misc), "CREATE YOUR OWN", "Want more control? Create a Pool and invite your friends and family to earn those sweet bragging rights."),
            new Slide(ImageUtility.ImageFromLocalResource("onboarding_3.png", ImageDirectory.Misc), "STAY UP TO DATE", "Follow the results live to see if you’ve got a chance at winning!"),
        });

        /// <summary>
        /// Holds one slide's image, title and description before it is wrapped in a view model.
        /// </summary>
        private struct Slide
        {
            public Slide(ImageSource image, string title, string description)
            {
                Img = image;
                Title = title;
                Description = description;
            }

            public ImageSource Img { get; set; }
            public string Title { get; set; }
            public string Description { get; set; }
        }

        public ObservableCollection<PoolsOnboardingSlideViewModel> ItemsSource
        {
            get => _itemsSource;
            private set
            {
                // no need to reset collection because values are the same
                if (_itemsSource != null && value != null && _itemsSource.Except(value).Count() == 0 && value.Except(_itemsSource).Count() == 0)
                {
                    return;
                }

                // Reaching here means the new value is null, the old one was null, or the two
                // differ in content; Except ignores order and duplicates.
                _itemsSource = value;

                if (_itemsSource == null || _itemsSource.Count == 0)
                {
                    ShowDots = false;
                }
                else
                {
                    // Dots appear only when there are two or more slides.
                    ShowDots = _itemsSource.Count > 1;
                }

                // Raised by hand because this setter does not go through SetProperty.
                OnPropertyChanged(nameof(ItemsSource));
            }
        }

        public bool ShowDots
        {
            get => _showDots;
            private set => SetProperty(ref this._showDots, value);
        }

        public string RightButtonText
        {
            get => _rightButtonText;
            set => SetProperty(ref this._rightButtonText, value);
        }

        public Command RightButtonCommand
        {
            get => _rightButtonCommand;
            set => SetProperty(ref this._rightButtonCommand, value);
        }

        public int Position
        {
            get => _position;

            set
            {
                var action = "";
                // The direction is worked out before SetProperty stores the value, so setting the
                // same value counts as "go_back_slides".
                if (_position < value)
                {
                    action = "continue_slides";
                }
                else
                {
                    action = "go_back_slides";
                }

                SetProperty(ref this._position, value, nameof(Position), () =>
                {
                    if (_itemsSource == null || _itemsSource.Count == 0)
                    {
                        RightButtonText = "Next";
                        RightButtonCommand = Next;
                    }

                    // Example with three slides: moving to Position 2 gives x = 3, so the button
                    // reads "Let's Go!" and runs Close, while Position 0 or 1 keeps "Next".
                    int x = Position + 1;
                    RightButtonText = x == ItemsSource?.Count ? "Let's Go!" : "Next";
                    RightButtonCommand = Position + 1 == ItemsSource.Count ? Close : Next;

                    // The event carries the one-based slide number; for example, Position 1 is
                    // reported as 2.
                    var dict = TrackingUtility.CreateOnboardingSlideEventParameters(action, _position + 1);
                    Tracker?.TrackEvent("pools", dict);
                });
            }
        }

        /// <summary>
        /// True when Position is the last index, such as 2 of three slides.
        /// </summary>
        public bool FinalSlide => Position + 1 == ItemsSource.Count;

        public Command Next { get; set; }

        public Command Close { get; }

        public PoolsOnboardingCarouselViewModel(Command onCompletion)
        {
            {
                // Select is lazy, so the slide view models are created inside the main-thread
                // callback, when the collection is built.
                var slideItems = _slides.Select(slide => new PoolsOnboardingSlideViewModel(slide.Img, slide.Title, slide.Description));

                // This must be called on the main thread for Android
                Device.BeginInvokeOnMainThread(() =>
                {
                    ItemsSource = new ObservableCollection<PoolsOnboardingSlideViewModel>(slideItems);

                    // This must be called after ItemsSource is populated, otherwise there is a race condition for the getter of 'Position'
                    if (Position != 0)
                    {
                        Position = 0;
                        OnPropertyChanged(nameof(Position));
                    }
                });

                Close = new Command(() =>
                {
                    // Skips onCompletion when it is null or its CanExecute returns false.
                    if (onCompletion != null && onCompletion.CanExecute(null))
                    {
                        onCompletion.Execute(null);
                    }
                });
            }
            // Set synchronously, so the button has text and a command before the main-thread
            // callback runs.
            Next = new Command(OnNext);
            RightButtonText = "Next";
            RightButtonCommand = Next;
        }

        private void OnNext()
        {
            // Stops at the last slide, where the right button runs Close instead.
            if (Position + 1 != ItemsSource.Count)
            {
                Position += 1;
                OnPropertyChanged(nameof(Position));
            }
        }
    }
}
