/*
 * A content view that holds a front and a back view and animates a card-style flip between them.
 * Each side can arrive as a ready View or as a DataTemplate, and the bindable property callbacks
 * send either form into LoadFrontView or LoadBackView. Those methods load each side at most once,
 * give a flippable side the method that flips away from it, and put the front into Content.
 * FlipToBack and FlipToFront swap Content halfway through a rotation, and a flag lets only one
 * flip run at a time. Subclasses can react to loading through virtual hooks.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class FlippableCard : ContentView
    {
        /// <summary>
        /// All four properties use OneTime binding and a change callback that feeds the new value
        /// into that side's load path. A template and a view for the same side share one loaded
        /// flag, so whichever is set first decides the side.
        /// </summary>
        public static readonly BindableProperty FrontViewDataTemplateProperty = BindableProperty.Create(nameof(FrontViewDataTemplate), typeof(DataTemplate), typeof(FlippableCard), null, BindingMode.OneTime, propertyChanged: HandleFrontViewDataTemplatePropertyChanged);
        public static readonly BindableProperty FrontViewProperty = BindableProperty.Create(nameof(FrontView), typeof(View), typeof(FlippableCard), null, BindingMode.OneTime, propertyChanged: HandleFrontViewFrontViewPropertyChanged);
        public static readonly BindableProperty BackViewProperty = BindableProperty.Create(nameof(BackView), typeof(View), typeof(FlippableCard), null, BindingMode.OneTime, propertyChanged: HandleBackViewPropertyChanged);

        public static readonly BindableProperty BackViewDataTemplateProperty = BindableProperty.Create(nameof(BackViewDataTemplate), typeof(DataTemplate), typeof(FlippableCard), null, BindingMode.OneTime, propertyChanged: HandleBackViewDataTemplatePropertyChanged);

        /// <summary>
        /// True for the whole flip, including the awaited OnFlippedTo call. A flip requested while
        /// it is true returns at once and is dropped, not queued.
        /// </summary>
        private bool _isFlipping;

        /// <summary>
        /// Set before loading starts and never reset. Later changes to FrontView or its template
        /// update the property but no longer touch Content or the flip function wiring.
        /// </summary>
        private bool _isFrontLoaded;
        private bool _isBackLoaded;

        public FlippableCard()
        {
            
        }

        /// <summary>
        /// Needs both views set. The first half shrinks the card to 0.6, turns it to -90 degrees
        /// and fades the front out, all in parallel over 300 ms. At -90 the card is edge-on, so the
        /// Content swap that follows cannot be seen.
        /// </summary>
        protected async Task FlipToBack()
        {
            if (_isFlipping || BackView == null || FrontView == null)
            {
                return;
            }
            _isFlipping = true;

            Task scaleDownT = this.ScaleTo(0.6, 300, Easing.CubicIn);
            Task flipToBackT = this.RotateYTo(-90, 300, Easing.CubicIn);
            Task frontOpacityT = FrontView.FadeTo(0, 300, Easing.CubicInOut);
            await Task.WhenAll(frontOpacityT, scaleDownT, flipToBackT);

            // The back starts transparent so it can fade in during the second half.
            BackView.Opacity = 0;
            Content = BackView;
            if (BackView is IFlippableCardSide flippableBackView)
            {
                // The second half does not start until the new side finishes its own reaction to
                // being shown.
                await flippableBackView.OnFlippedTo();
            }

            FrontView.Opacity = 1;
            // Jumping from -90 to +90 keeps the card edge-on, and turning from 90 back to 0
            // continues the same direction of spin. Going from -90 to 0 instead would look like
            // the card swinging back.
            RotationY = 90;

            Task flipToFrontT = this.RotateYTo(0, 250, Easing.CubicOut);
            Task backOpacityT = BackView.FadeTo(1, 250, Easing.CubicInOut);
            Task scaleUpT = this.ScaleTo(1, 250, Easing.CubicOut);
            await Task.WhenAll(backOpacityT, flipToFrontT, scaleUpT);

            _isFlipping = false;
        }

        /// <summary>
        /// Mirrors FlipToBack: it turns to +90 while the back fades, swaps in the front, then jumps
        /// to -90 and turns up to 0 over 250 ms.
        /// </summary>
        protected async Task FlipToFront()
        {
            if (_isFlipping || BackView == null || FrontView == null)
            {
                return;
            }

            _isFlipping = true;

            Task scaleDownT = this.ScaleTo(0.6, 300, Easing.CubicIn);
            Task flipToFrontT = this.RotateYTo(90, 300, Easing.CubicIn);
            Task backOpacityT = BackView.FadeTo(0, 300, Easing.CubicInOut);
            await Task.WhenAll(backOpacityT, scaleDownT, flipToFrontT);

            FrontView.Opacity = 0;
            Content = FrontView;
            if (FrontView is IFlippableCardSide flippableFrontView)
            {
                await flippableFrontView.OnFlippedTo();
            }

            BackView.Opacity = 1;
            RotationY = -90;

            Task flipToBackT = this.RotateYTo(0, 250, Easing.CubicOut);
            Task frontOpacityT = FrontView.FadeTo(1, 250, Easing.CubicInOut);
            Task scaleUpT = this.ScaleTo(1, 250, Easing.CubicOut);
            await Task.WhenAll(frontOpacityT, flipToBackT, scaleUpT);

            _isFlipping = false;
        }

        #region Properties

        #region FrontViewDataTemplate

        private static void HandleFrontViewDataTemplatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as FlippableCard).UpdateFrontViewDataTemplate();
        }

        /// <summary>
        /// The data template that defines what the front of this flippable card should look like.
        /// </summary>
        public DataTemplate FrontViewDataTemplate
        {
            get => (DataTemplate)GetValue(FrontViewDataTemplateProperty);
            set => SetValue(FrontViewDataTemplateProperty, value);
        }

        #endregion
        #region FrontView

        private static void HandleFrontViewFrontViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as FlippableCard).UpdateFrontView();
        }

        /// <summary>
        /// A null FrontView is ignored, so clearing the property does not clear Content.
        /// </summary>
        private void UpdateFrontView()
        {
            if (FrontView == null)
            {
                return;
            }

            LoadFrontView(FrontView);
        }

        /// <summary>
        /// The front view that should be loaded in.
        /// </summary>
        public View FrontView
        {
            get => (View)GetValue(FrontViewProperty);
            set => SetValue(FrontViewProperty, value);
        }

        #endregion
        #region BackView

        private static void HandleBackViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as FlippableCard).UpdateBackView();
        }

        private void UpdateBackView()
        {
            if(BackView == null)
            {
                return;
            }

            LoadBackView(BackView);
        }

        /// <summary>
        /// The view that should be shown on the back of this flippable card. This is what will show when this card
        /// is flipped.
        /// </summary>
        public View BackView
        {
            get => (View)GetValue(BackViewProperty);
            set => SetValue(BackViewProperty, value);
        }

        #endregion

        #endregion

        #region BackViewDataTemplate

        private static void HandleBackViewDataTemplatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as FlippableCard).UpdateBackViewDataTemplate();
        }

        /// <summary>
        /// The data template that defines what the back of this flippable card should look like. This is what
        /// will show when this card is flipped.
        /// </summary>
        public DataTemplate BackViewDataTemplate
        {
            get => (DataTemplate)GetValue(BackViewDataTemplateProperty);
            set => SetValue(BackViewDataTemplateProperty, value);
        }

        #endregion

        /// <summary>
        /// A null template is ignored in the same way as a null view.
        /// </summary>
        private void UpdateFrontViewDataTemplate()
        {
            if (FrontViewDataTemplate == null)
            {
                return;
            }

            LoadFrontView(FrontViewDataTemplate);
        }

        /// <summary>
        /// The flag is set right away, before the queued work runs, so a second call made in the
        /// meantime returns without creating another view.
        /// </summary>
        private void LoadFrontView(DataTemplate frontViewDataTemplate)
        {
            if (_isFrontLoaded)
            {
                return;
            }
            _isFrontLoaded = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                View frontView = null;
                // CreateContent and the side's LoadContent run inside Task.Run, keeping that work
                // off the UI thread. The results are assigned only after the task completes.
                await Task.Run(() =>
                {
                    frontView = frontViewDataTemplate.CreateContent() as View;
                    if(frontView is IHasLoadableContent loadableFrontView)
                    {
                        loadableFrontView.LoadContent();
                    }

                    if(frontView is IFlippableCardSide flippableView)
                    {
                        // The front side receives FlipToBack, so its own control can turn the card
                        // over.
                        flippableView.SetFlipFunction(FlipToBack);
                    }
                });

                // This raises the FrontView change callback. That call reaches
                // LoadFrontView(View), which returns at once because the flag is already set.
                FrontView = frontView;
                Content = FrontView;
                OnFrontContentLoaded();
            });
        }

        /// <summary>
        /// Runs synchronously on the caller's thread, unlike the template overload.
        /// </summary>
        private void LoadFrontView(View frontView)
        {
            if (_isFrontLoaded)
            {
                return;
            }
            _isFrontLoaded = true;

            if (frontView is IHasLoadableContent loadableFrontView)
            {
                loadableFrontView.LoadContent();
            }

            if (frontView is IFlippableCardSide flippableView)
            {
                flippableView.SetFlipFunction(FlipToBack);
            }

            // Reassigning the same view goes through the same callback path, and the flag set
            // above stops it from loading again.
            FrontView = frontView;
            Content = FrontView;
            OnFrontContentLoaded();
        }

        private void UpdateBackViewDataTemplate()
        {
            if(BackViewDataTemplate == null)
            {
                return;
            }

            LoadBackView(BackViewDataTemplate);
        }

        /// <summary>
        /// Same flow as the front-side template load, except the side gets FlipToFront,
        /// SetFlipFunction runs before LoadContent, and Content is not changed.
        /// </summary>
        private void LoadBackView(DataTemplate backViewDataTemplate)
        {
            if (_isBackLoaded)
            {
                return;
            }
            _isBackLoaded = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                View backView = null;
                await Task.Run(() =>
                {
                    backView = backViewDataTemplate.CreateContent() as View;

                    if (backView is IFlippableCardSide flippableView)
                    {
                        flippableView.SetFlipFunction(FlipToFront);
                    }

                    if (backView is IHasLoadableContent loadableView)
                    {
                        loadableView.LoadContent();
                    }
                });

                // The back is stored but not shown. It reaches Content only when FlipToBack swaps
                // it in.
                BackView = backView;
                OnBackContentLoaded();
            });
        }

        /// <summary>
        /// Prepares the back side without displaying it, and returns early if either back path has
        /// already run.
        /// </summary>
        private void LoadBackView(View backView)
        {
            if (_isBackLoaded)
            {
                return;
            }
            _isBackLoaded = true;

            if (backView is IFlippableCardSide flippableView)
            {
                flippableView.SetFlipFunction(FlipToFront);
            }

            if (backView is IHasLoadableContent loadableView)
            {
                loadableView.LoadContent();
            }

            BackView = backView;
            OnBackContentLoaded();
        }

        /// <summary>
        /// Tells any children that they should load their content, doing any heavy work that they were delaying.
        /// </summary>
        public virtual void LoadContent()
        {
            
        }

        /// <summary>
        /// Called once the front has become Content. For a template, this happens after the
        /// background creation completes.
        /// </summary>
        public virtual void OnFrontContentLoaded()
        {
            
        }

        /// <summary>
        /// Called once BackView has been assigned. The back is still off screen at that point.
        /// </summary>
        public virtual void OnBackContentLoaded()
        {
            
        }
    }
}
