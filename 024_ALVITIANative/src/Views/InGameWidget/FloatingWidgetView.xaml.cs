/*
 * Shows a draggable floating widget over a main content view. The widget is a row of tiles: a
 * default item, plus extra items inside an expander. Transparent box views in a gesture strip
 * share the widget's translation and receive the pan and tap gestures. Panning moves the widget,
 * and the modal view below it when open, clamped inside a safe-area margin of GridControl. The
 * committed position is stored in _widgetX, _widgetY and _modalY only when the pan completes.
 * Tapping a box opens or switches the modal to that tile's binding context, and adding or removing
 * tiles re-checks the edges and moves the selection.
 */
using System;
using ALVITIA.Native.ViewModels.InGameWidget;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.InGameWidget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FloatingWidgetView : ContentView
    {
        #region Bindable C# Properties

        /// <summary>
        /// When set to a non-null view, the change handler places it inside MainContentView.
        /// </summary>
        public static readonly BindableProperty MainContentProperty = BindableProperty.Create(
            "MainContent", typeof(ContentView), typeof(FloatingWidgetView),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleMainContentPropertyChanged);

        public ContentView MainContent
        {
            get => (ContentView) GetValue(MainContentProperty);
            set => SetValue(MainContentProperty, value);
        }

        #endregion

        #region Bindable C# Methods

        /// <summary>
        /// A null new value is ignored, so the previously shown content stays in MainContentView.
        /// </summary>
        private static void HandleMainContentPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FloatingWidgetView floatingWidgetView = bindable as FloatingWidgetView;

            if (newValue != null)
            {
                floatingWidgetView.MainContentView.Content = (ContentView) newValue;
            }
        }

        #endregion

        /// <summary>
        /// Created once, then removed from and inserted into GridControl.Children as the expander
        /// closes and opens; its visibility is bound to ShouldShow.
        /// </summary>
        private readonly FloatingWidgetModalView _modalView;

        /// <summary>
        /// Committed widget translation, which pan offsets are added to; it is updated when a pan
        /// completes or an edge correction moves the widget.
        /// </summary>
        private double _widgetX;
        private double _widgetY;
        /// <summary>
        /// Committed modal TranslationY, so a pan can shift the modal by the same vertical delta as
        /// the widget.
        /// </summary>
        private double _modalY;

        /// <summary>
        /// The box that selected the current tile; null after collapsing or when the default item
        /// is shown after the tiles run out.
        /// </summary>
        private BoxView _lastTappedGestureRecognizerBoxView;
        /// <summary>
        /// Position of that box in GestureRecognizerExtendedView.Children; IndexOf gives -1 when
        /// the box is not among those children.
        /// </summary>
        private int _lastTappedGestureRecognizerBoxViewIndex;

        private const double EXPANDER_ITEM_SIZE = 60;
        private const double EXPANDER_ITEM_SPACING = 10;
        private const double MODAL_TOP_SPACING = 8;
        private const double SAFE_AREA_MARGIN_PORTRAIT = 16;
        private const double SAFE_AREA_MARGIN_LandScape = 32;

        /// <summary>
        /// Recomputed from orientation in ResetToDefaultState, and used by every clamp and edge
        /// calculation.
        /// </summary>
        private double _safeAreaMargin = SAFE_AREA_MARGIN_PORTRAIT;

        private bool _debugFlag = false;

        /// <summary>
        /// Writes only when _debugFlag is true and the app runs on iOS.
        /// </summary>
        private void Log(string message)
        {
            if (_debugFlag &&
                Device.RuntimePlatform == Device.iOS)
            {
                Console.WriteLine(message);
            }
        }

        public FloatingWidgetView()
        {
            InitializeComponent();

            // The modal margin starts with the portrait value, and ResetToDefaultState replaces it
            // once the real size is known.
            _modalView = new FloatingWidgetModalView()
            {
                Margin = new Thickness(_safeAreaMargin, MODAL_TOP_SPACING, _safeAreaMargin, 0)
            };
            _modalView.SetBinding(IsVisibleProperty, nameof(FloatingWidgetViewModel.ShouldShow));

            // The gesture strip and expander header get the tile size, so the strip height and
            // header match EXPANDER_ITEM_SIZE used in the edge math.
            GestureRecognizerBoxStackLayout.HeightRequest = EXPANDER_ITEM_SIZE;
            ExpanderControl.Header.WidthRequest = EXPANDER_ITEM_SIZE;
            ExpanderControl.Header.HeightRequest = EXPANDER_ITEM_SIZE;
        }

        /// <summary>
        /// Layout can report zero sizes before the first real pass, so only positive sizes reset
        /// the widget; every later resize, such as a rotation, collapses and repositions it.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (width > 0 && height > 0)
            {
                ResetToDefaultState();
            }
        }

        #region Private Methods

        private void ResetToDefaultState()
        {
            // For example, an 800 by 400 view is wider than it is tall, so the 32 landscape margin
            // is used.
            _safeAreaMargin = Width > Height ? SAFE_AREA_MARGIN_LandScape : SAFE_AREA_MARGIN_PORTRAIT;
            ExpanderControl.IsExpanded = false;

            if (_modalView != null)
            {
                // Removing the modal closes it, and its side margins follow the new safe-area
                // margin.
                GridControl.Children.Remove(_modalView);
                _modalView.Margin = new Thickness(_safeAreaMargin, MODAL_TOP_SPACING, _safeAreaMargin, 0);
            }

            _lastTappedGestureRecognizerBoxView = null;
            SetAllExpandedTilesToUnSelectedStyle();
            DefaultItemView.SetInactiveStyle();
            // For example, in portrait with a 900-high grid, the widget starts at (16, 300).
            SetInitialAbsPosition(_safeAreaMargin, GridControl.Height / 3);
        }

        /// <summary>
        /// Moves the widget and the gesture strip together, so the boxes that receive input stay
        /// over the tiles.
        /// </summary>
        private void SetInitialAbsPosition(double x, double y)
        {
            Log($"SetInitialAbsPosition: ({x},{y})");
            Log($"SetInitialAbsPosition FloatingWidget: ({FloatingWidget.X},{FloatingWidget.Y},{FloatingWidget.TranslationX}, {FloatingWidget.TranslationY})");
            FloatingWidget.TranslationX = x;
            FloatingWidget.TranslationY = y;

            _widgetX = x;
            _widgetY = y;

            GestureRecognizerBoxStackLayout.TranslationX = x;
            GestureRecognizerBoxStackLayout.TranslationY = y;
        }

        private void BoxViewPanGestureRecognizer_OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Running:
                {
                    Log($"Running: (e.X,e.Y): {e.TotalX},{e.TotalY}, (_widgetX,_widgetY,_modalY): ({_widgetX},{_widgetY},{_modalY})");
                    // TotalX and TotalY are cumulative since the pan started, so they are added to
                    // the committed position rather than to the current translation.
                    double rawTargetX = _widgetX + e.TotalX;
                    double rawTargetY = _widgetY + e.TotalY;

                    Log($"Running: (rawTargetX,rawTargetY): {rawTargetX},{rawTargetY}, ({FloatingWidget.X}, {FloatingWidget.Y})");
                    double finalTargetX;
                    double finalTargetY;
                    // For example, with grid width 400, margin 16 and widget width 200, a raw X of
                    // 250 gives 450 > 384, so X is clamped to 184.
                    if (rawTargetX + FloatingWidget.Width > GridControl.Width - _safeAreaMargin)
                    {
                        finalTargetX = GridControl.Width - _safeAreaMargin - FloatingWidget.Width;
                    }
                    else if (rawTargetX < _safeAreaMargin)
                    {
                        finalTargetX = _safeAreaMargin;
                    }
                    else
                    {
                        finalTargetX = rawTargetX;
                    }

                    // When open, the vertical extent covers the tile row, the spacing and the
                    // modal. For example, a 300-high modal gives 300 + 60 + 8 = 368.
                    double modalViewHeight = ExpanderControl.IsExpanded ? _modalView.Height + EXPANDER_ITEM_SIZE + MODAL_TOP_SPACING : EXPANDER_ITEM_SIZE;
                    if (rawTargetY + modalViewHeight > GridControl.Height - _safeAreaMargin)
                    {
                        finalTargetY = GridControl.Height - _safeAreaMargin - modalViewHeight;
                    }
                    else if (rawTargetY < _safeAreaMargin)
                    {
                        finalTargetY = _safeAreaMargin;
                    }
                    else
                    {
                        finalTargetY = rawTargetY;
                    }
                    Log($"Running: (finalTargetX,finalTargetY): {finalTargetX},{finalTargetY}");

                    FloatingWidget.TranslationX = finalTargetX;
                    FloatingWidget.TranslationY = finalTargetY;

                    // The modal moves by the widget's vertical delta from its committed Y. Only
                    // the vertical position changes, because the modal's horizontal placement
                    // comes from its margins.
                    _modalView.TranslationY = finalTargetY - _widgetY + _modalY;
                    break;
                }
                case GestureStatus.Completed:
                    // The gesture strip follows only here, not during Running. Statuses other than
                    // Running and Completed change nothing.
                    _widgetX = FloatingWidget.TranslationX;
                    _widgetY = FloatingWidget.TranslationY;

                    _modalY = _modalView.TranslationY;

                    GestureRecognizerBoxStackLayout.TranslationX = _widgetX;
                    GestureRecognizerBoxStackLayout.TranslationY = _widgetY;

                    Log($"Completed: (tranX,tranY): {FloatingWidget.TranslationX},{FloatingWidget.TranslationY}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles three cases: re-tapping the selected box closes the modal, tapping another box
        /// switches the modal's data, and tapping while collapsed opens the modal.
        /// </summary>
        private void BoxViewTapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            if (ExpanderControl.IsExpanded)
            {
                // Tapping the selected box again collapses everything and clears the selection.
                if (sender.Equals(_lastTappedGestureRecognizerBoxView))
                {
                    ExpanderControl.IsExpanded = false;
                    GridControl.Children.Remove(_modalView);

                    _lastTappedGestureRecognizerBoxView = null;
                    SetAllExpandedTilesToUnSelectedStyle();
                    DefaultItemView.SetInactiveStyle();
                    return;
                }

                if (sender.Equals(DefaultItemGestureRecognizerBoxView))
                {
                    SetAllExpandedTilesToUnSelectedStyle();
                    DefaultItemView.SetActiveStyle();
                    _modalView.DataContent.BindingContext = DefaultItemView.BindingContext;
                }
                else
                {
                    // The box at index i is assumed to overlay the tile at the same index in
                    // ExpanderExpandedView, so one index is used for both collections.
                    int tappedIndex = GestureRecognizerExtendedView.Children.IndexOf((BoxView) sender);

                    DefaultItemView.SetInactiveStyle();
                    SetAllExpandedTilesToUnSelectedStyle();

                    ((FloatingWidgetItemView) ExpanderExpandedView.Children[tappedIndex]).SetActiveStyle();
                    _modalView.DataContent.BindingContext = ((FloatingWidgetItemView) ExpanderExpandedView.Children[tappedIndex]).BindingContext;
                }

                _lastTappedGestureRecognizerBoxView = (BoxView) sender;
                // The stored index is what the child-removed handler uses to choose a neighbouring
                // tile.
                _lastTappedGestureRecognizerBoxViewIndex = GestureRecognizerExtendedView.Children.IndexOf(_lastTappedGestureRecognizerBoxView);

                ResetModalViewAndValidateBottomSpacing();
            }
            else
            {
                // Opening always shows the default item's data, while recording the tapped box as
                // the last tapped one.
                ExpanderControl.IsExpanded = true;
                _lastTappedGestureRecognizerBoxView = (BoxView) sender;
                DefaultItemView.SetActiveStyle();
                _modalView.DataContent.BindingContext = DefaultItemView.BindingContext;

                // Index 1 places the modal after the grid's first child, so it is drawn above that
                // child and beneath the later ones.
                GridControl.Children.Insert(1, _modalView);
                // The modal starts just below the tile row.
                _modalView.TranslationY = FloatingWidget.TranslationY + EXPANDER_ITEM_SIZE;
                _modalY = _modalView.TranslationY;

                double finalTargetX = FloatingWidget.TranslationX;
                double finalTargetY = FloatingWidget.TranslationY;
                double distanceToBottomEdge = GetDistanceToBottomEdge();
                // If the open modal would pass the bottom margin, the widget and modal are lifted
                // by the overflow. The strip and stored values change at once, while the views
                // animate there through TranslateTo.
                if (distanceToBottomEdge > 0)
                {
                    finalTargetY = FloatingWidget.TranslationY - distanceToBottomEdge;

                    GestureRecognizerBoxStackLayout.TranslationY = finalTargetY;
                    _widgetY = finalTargetY;

                    _modalView.TranslateTo(_modalView.TranslationX, _modalView.TranslationY - distanceToBottomEdge);
                    _modalY -= distanceToBottomEdge;
                }

                // For example, with three tiles the open row is 60 + 3 × 70 = 270 wide. At X 150,
                // margin 16 and grid width 400, the overflow is 36, so the widget moves to X 114.
                double distanceToRightEdge = GetDistanceToRightEdge();
                if (distanceToRightEdge > 0)
                {
                    finalTargetX = FloatingWidget.TranslationX - distanceToRightEdge;

                    GestureRecognizerBoxStackLayout.TranslationX = finalTargetX;
                    _widgetX = finalTargetX;
                }

                FloatingWidget.TranslateTo(finalTargetX, finalTargetY);
            }
        }

        /// <summary>
        /// The modal is reinserted at index 1 and then the same bottom check is applied. The widget
        /// is animated even when nothing overflows, in which case it goes to its current position.
        /// </summary>
        private void ResetModalViewAndValidateBottomSpacing()
        {
            GridControl.Children.Remove(_modalView);
            GridControl.Children.Insert(1, _modalView);

            double finalTargetY = FloatingWidget.TranslationY;
            double distanceToBottomEdge = GetDistanceToBottomEdge();
            if (distanceToBottomEdge > 0)
            {
                finalTargetY = FloatingWidget.TranslationY - distanceToBottomEdge;

                GestureRecognizerBoxStackLayout.TranslationY = finalTargetY;
                _widgetY = finalTargetY;

                _modalView.TranslateTo(_modalView.TranslationX, _modalView.TranslationY - distanceToBottomEdge);
                _modalY -= distanceToBottomEdge;
            }

            FloatingWidget.TranslateTo(FloatingWidget.TranslationX, finalTargetY);
        }

        /// <summary>
        /// Return the distance by which the bottom of the floating widget overflows the bottom edge; zero or negative when it fits
        /// </summary>
        private double GetDistanceToBottomEdge()
        {
            // For example, TranslationY 500, a 300-high modal, margin 16 and grid height 800 give
            // 500 + 60 + 8 + 300 + 16 − 800 = 84, so the widget is lifted by 84.
            return FloatingWidget.TranslationY + EXPANDER_ITEM_SIZE + MODAL_TOP_SPACING + _modalView.Height + _safeAreaMargin - GridControl.Height;
        }
        
        private double GetDistanceToRightEdge()
        {
            // Row width is the header tile plus, for each expanded tile, its size and the spacing.
            return FloatingWidget.TranslationX + EXPANDER_ITEM_SIZE + ExpanderExpandedView.Children.Count * (EXPANDER_ITEM_SIZE + EXPANDER_ITEM_SPACING) + _safeAreaMargin - GridControl.Width;
        }

        private void SetAllExpandedTilesToUnSelectedStyle()
        {
            // Every child is cast to FloatingWidgetItemView, so any other child type throws
            // InvalidCastException.
            foreach (var tile in ExpanderExpandedView.Children)
            {
                ((FloatingWidgetItemView) tile).SetInactiveStyle();
            }
        }

        private void MainContentViewTapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // A tap on the main content does nothing while collapsed. The last tapped box is not
            // cleared here, because the next opening tap overwrites it.
            if (!ExpanderControl.IsExpanded)
            {
                return;
            }

            SetAllExpandedTilesToUnSelectedStyle();
            DefaultItemView.SetInactiveStyle();

            ExpanderControl.IsExpanded = false;
            GridControl.Children.Remove(_modalView);
        }

        private void GestureRecognizerExtendedView_OnChildRemoved(object sender, ElementEventArgs e)
        {
            // The expander is resized before the early return, so the row shrinks even while
            // collapsed.
            ExpanderControl.ForceUpdateSize();
            if (!ExpanderControl.IsExpanded)
            {
                return;
            }

            // With no tiles left, the default item is selected. The last tapped box becomes null,
            // so the later else branch stores -1 from IndexOf(null).
            if (GestureRecognizerExtendedView.Children.Count == 0)
            {
                _lastTappedGestureRecognizerBoxView = null;
                SetAllExpandedTilesToUnSelectedStyle();
                DefaultItemView.SetActiveStyle();
                _modalView.DataContent.BindingContext = DefaultItemView.BindingContext;
            }
            
            // If the removed box was the selected one, selection moves to the previous tile, or to
            // the default item when the first tile went. For example, removing selected index 2
            // selects index 1.
            if (e.Element.Equals(_lastTappedGestureRecognizerBoxView))
            {
                if (_lastTappedGestureRecognizerBoxViewIndex == 0)
                {
                    _lastTappedGestureRecognizerBoxView = null;
                    SetAllExpandedTilesToUnSelectedStyle();
                    DefaultItemView.SetActiveStyle();
                    _modalView.DataContent.BindingContext = DefaultItemView.BindingContext;
                }
                else
                {
                    _lastTappedGestureRecognizerBoxViewIndex -= 1;
                    _lastTappedGestureRecognizerBoxView = (BoxView) GestureRecognizerExtendedView.Children[_lastTappedGestureRecognizerBoxViewIndex];

                    SetAllExpandedTilesToUnSelectedStyle();

                    ((FloatingWidgetItemView) ExpanderExpandedView.Children[_lastTappedGestureRecognizerBoxViewIndex]).SetActiveStyle();
                    _modalView.DataContent.BindingContext = ((FloatingWidgetItemView) ExpanderExpandedView.Children[_lastTappedGestureRecognizerBoxViewIndex]).BindingContext;
                }
            }
            else
            {
                // Another box was removed, so positions may have shifted. For example, a selection
                // at index 3 becomes 2 after box 1 is removed.
                _lastTappedGestureRecognizerBoxViewIndex = GestureRecognizerExtendedView.Children.IndexOf(_lastTappedGestureRecognizerBoxView);
            }

            // A shorter row or different data can change the modal height, so the bottom edge is
            // checked again.
            ResetModalViewAndValidateBottomSpacing();
        }

        private void GestureRecognizerExtendedView_OnChildAdded(object sender, ElementEventArgs e)
        {
            // Before the first layout there is no size to check against, so the edges are not
            // corrected yet.
            if (FloatingWidget.Height <= 0 || FloatingWidget.Width <= 0)
            {
                return;
            }

            ExpanderControl.ForceUpdateSize();

            double distanceToRightEdge = GetDistanceToRightEdge();
            // Only the open widget is shifted left when the wider row passes the right margin; the
            // vertical position is kept.
            if (ExpanderControl.IsExpanded && distanceToRightEdge > 0)
            {
                double finalTargetX = FloatingWidget.TranslationX - distanceToRightEdge;

                GestureRecognizerBoxStackLayout.TranslationX = finalTargetX;
                _widgetX = finalTargetX;

                FloatingWidget.TranslateTo(finalTargetX, FloatingWidget.TranslationY);
            }
        }

        private void DefaultItemView_OnBindingContextChanged(object sender, EventArgs e)
        {
            // Without a default item the widget hides itself through the view model and collapses.
            // The cast throws if BindingContext is not a FloatingWidgetViewModel.
            if (DefaultItemView.BindingContext == null)
            {
                ((FloatingWidgetViewModel) BindingContext).ShouldShow = false;
                ExpanderControl.IsExpanded = false;
                GridControl.Children.Remove(_modalView);

                SetAllExpandedTilesToUnSelectedStyle();
                DefaultItemView.SetInactiveStyle();
                
                return;
            }

            // New default data reaches the modal only when the default box is the selected one.
            if (_lastTappedGestureRecognizerBoxView == DefaultItemGestureRecognizerBoxView)
            {
                _modalView.DataContent.BindingContext = DefaultItemView.BindingContext;
            }
        }

        #endregion
    }
}
