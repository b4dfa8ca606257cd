/*
 * A tappable grid with a label and a progress bar whose animations are started by its
 * SlipButtonViewModel. When the binding context changes, it resets the visuals and gives the view
 * model two delegates. The processing delegate slides the bar in over a given delay and pulses the
 * label while processing lasts. The success delegate pulses the label while the model reports
 * success.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{

    public partial class SlipButtonView : TapGrid
    {
        /// <summary>
        /// Each new Command value is copied into the grid's TapCommand, so binding Command decides
        /// what a tap runs.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(System.Windows.Input.ICommand),
            typeof(SlipButtonView), propertyChanged: (view, oldValue, newValue) => ((TapGrid)view).TapCommand = (System.Windows.Input.ICommand)newValue);

        /// <summary>The command a tap runs (the grid's tap command).</summary>
        public System.Windows.Input.ICommand Command
        {
            get => (System.Windows.Input.ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public SlipButtonView()
        {
            InitializeComponent();
            PrimaryLabel.SetBinding(Label.TextProperty, nameof(SlipButtonViewModel.PrimaryLabel));
        }

        protected override void OnBindingContextChanged()
        {
            // Reset runs first so animations started for the previous view model stop before the
            // new one is attached.
            Reset();

            base.OnBindingContextChanged();

            if (BindingContext is SlipButtonViewModel vm)
            {
                // These delegates let the view model start the animations without holding a
                // reference to the view.
                vm.ProcessingAnimation = StartDeterminateProcess;
                vm.SuccessAnimation = StartPulseTextOnce;
            }
        }

        // Scale from 1.0 to 1.1 and back
        public void PulseDeterminateText()
        {
            var vm = BindingContext as SlipButtonViewModel;
            if (vm != null)
            {
                var animation = new Animation();
                animation.Add(0, 0.5, new Animation(v => PrimaryLabel.Scale = v, 1, 1.1, Easing.CubicInOut));
                animation.Add(0.5, 1, new Animation(v => PrimaryLabel.Scale = v, 1.1, 1, Easing.CubicInOut));

                // One cycle lasts 2000 ms at 16 ms frames and repeats while vm.IsProcessing is
                // true; the finished callback then fades the bar out over 1000 ms, unless a new
                // process has started.
                animation.Commit(this, "PrimaryLabelScalingAnimation", 16, 2000, Xamarin.Forms.Easing.Linear, async (_, animationCanceled) =>
                {
                    // Fadeout progress view
                    if (!animationCanceled)
                    {
                        if (vm.IsProcessing)
                        {
                            // Another process started. Exit.
                            return;
                        }

                        await ProgressBar.FadeTo(0, 1000, Easing.CubicInOut);
                    }

                    // Cancelled or faded, the bar ends hidden with opacity restored to 1, ready
                    // for the next run.
                    ProgressBar.IsVisible = false;
                    ProgressBar.Opacity = 1;

                }, repeat: () => vm.IsProcessing);
            }
        }

        public void StartDeterminateProcess(int totalDelay)
        {
            Reset();

            // The bar starts one full width to the left and slides to 0 over totalDelay
            // milliseconds; for example, 3000 gives a three-second fill.
            ProgressBar.TranslationX = -Width;
            ProgressBar.IsVisible = true;
            ProgressBar.TranslateTo(0, 0, Convert.ToUInt32(totalDelay), Easing.CubicInOut);

            PulseDeterminateText();
        }

        public async Task PulseTextOnce()
        {
            var vm = BindingContext as SlipButtonViewModel;
            if (vm != null)
            {
                // Each pass takes 1000 ms, so the loop stops only after the pass in which
                // IsSuccessful turns false.
                while (vm.IsSuccessful)
                {
                    await PrimaryLabel.ScaleTo(1.1, 500, Easing.CubicInOut);
                    await PrimaryLabel.ScaleTo(1, 500, Easing.CubicInOut);
                }
            }
        }

        public void StartPulseTextOnce()
        {
            // The task is not awaited; its exceptions go to DKHandleExceptionDefault.
            PulseTextOnce().DKHandleExceptionDefault();
        }

        void Reset()
        {
            this.CancelAnimation();
            this.SetBinding(BackgroundColorProperty, nameof(BackgroundColor));

            ProgressBar.TranslationX = -Width;
            ProgressBar.IsVisible = false;
            PrimaryLabel.Scale = 1;
            ProgressBar.Opacity = 1;
        }
    }

}
