using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationCell : FastCell
    {
        double _previousScrollPosition;

        public NotificationCell() 
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();

                PanGestureRecognizer gesture = new PanGestureRecognizer();
                gesture.PanUpdated += Handle_PanUpdated;
                ViewToScroll.GestureRecognizers.Add(gesture);

				#if DEBUG
                SetAutomationIdsForTesting();
                #endif
            }
        }
        
        static int AutomationIdCount = 1;
        
        void SetAutomationIdsForTesting()
        {
            RedBackground.AutomationId = $"box_view-notification_cell-delete_red_background-{AutomationIdCount}";
            TrashImage.AutomationId = $"image-notification_cell-trash_image-{AutomationIdCount}";
            IconImage.AutomationId = $"image-notification_cell-icon_image-{AutomationIdCount}";
            TypeLabel.AutomationId = $"label-notification_cell-type_label-{AutomationIdCount}";
            TimeLabel.AutomationId = $"label-notification_cell-time_label-{AutomationIdCount}";
            TitleLabel.AutomationId = $"label-notification_cell-title_label-{AutomationIdCount}";
            BodyLabel.AutomationId = $"label-notification_cell-body_label-{AutomationIdCount}";
            
            AutomationIdCount++;
        }
        
        protected override void InitializeCell()
        {
            InitializeComponent();

            if (Device.RuntimePlatform == Device.Android)
            {
                SwipeGestureRecognizer leftSwipe = new SwipeGestureRecognizer();
                leftSwipe.Swiped += Swiped;
                leftSwipe.Threshold = 3;
                leftSwipe.Direction = SwipeDirection.Left;
                SwipeGestureRecognizer rightSwipe = new SwipeGestureRecognizer();
                rightSwipe.Swiped += Swiped;
                rightSwipe.Threshold = 3;
                rightSwipe.Direction = SwipeDirection.Right;

                ViewToScroll.GestureRecognizers.Add(leftSwipe);
                ViewToScroll.GestureRecognizers.Add(rightSwipe);

				#if DEBUG
                SetAutomationIdsForTesting();
                #endif
            }

        }

        protected override void SetupCell(bool isRecycled)
        {}

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }

        void ResetPosition()
        {
            ViewToScroll.TranslationX = _previousScrollPosition = 0;
        }

        async void Swiped(object sender, SwipedEventArgs e)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                return;
            }

            if (e.Direction == SwipeDirection.Left)
            {
                await ViewToScroll.TranslateTo(-78, 0, 250, Easing.CubicOut);
            }
            if (e.Direction == SwipeDirection.Right)
            {
                await ViewToScroll.TranslateTo(0, 0, 125, Easing.CubicOut);
            }
        }

        async void Handle_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                return;
            }

            // Disregard vertical movements
            if (System.Math.Abs(e.TotalY) > System.Math.Abs(e.TotalX))
                return;

            if (e.StatusType == GestureStatus.Completed || e.StatusType == GestureStatus.Canceled)
            {
                if (ViewToScroll.TranslationX < -40)
                {
                    // Slide to the left
                    _previousScrollPosition = -78;
                    await ViewToScroll.TranslateTo(-78, 0, 250, Easing.CubicOut);
                }
                else
                {
                    // Slide to the right
                    _previousScrollPosition = 0;
                    await ViewToScroll.TranslateTo(0, 0, 125, Easing.CubicOut);
                }
            }
            else
            {
                // Disregard movements to the right
                if (ViewToScroll.TranslationX >= 0 && e.TotalX > 0)
                    return;

                if (e.TotalX + _previousScrollPosition < -78)
                {
                    // Apply friction by scrolling slower with respect to actual total movement
                    ViewToScroll.TranslationX = -78 + (e.TotalX + _previousScrollPosition + 78) / 4;
                }
                else
                {
                    ViewToScroll.TranslationX = System.Math.Min(e.TotalX + _previousScrollPosition, 0);
                }
            }
        }
    }
}
