/*
 * Slides the Bounds element vertically. Dismiss moves it to 75, and Show returns it to a
 * remembered resting offset that MoveUp sets to -48 and MoveDown sets to 0. Each method holds a
 * one-slot semaphore only while it starts a 250 ms translation, without awaiting it, so calls
 * begin in order but a later animation can start while an earlier one is still running. The
 * trigger actions let XAML triggers call these methods; three of them go through Task.Run, and
 * Dismiss is called directly.
 */
using ALVITIA.Native.Accessibility;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views
{
    public partial class SliderGamesButtonViewV2 : TapGrid
    {
        /// <summary>
        /// Public field that nothing in this class reads.
        /// </summary>
        public object CurrentPage = null;
        readonly System.Threading.SemaphoreSlim _semaphore = new System.Threading.SemaphoreSlim(1);
        /// <summary>
        /// The resting offset Show returns to: 0 normally, -48 after MoveUp.
        /// </summary>
        int _currentTranslation;

        public SliderGamesButtonViewV2()
        {
            InitializeComponent();
            _currentTranslation = 0;
            Bounds.TranslationY = 0;
        }

        public async Task Show()
        {
            await _semaphore.WaitAsync();

            // The translation task goes to DKHandleExceptionDefault instead of being awaited, so
            // the semaphore is released as soon as the animation starts.
            Bounds.TranslateTo(0, _currentTranslation, 250, Easing.CubicInOut).DKHandleExceptionDefault();

            _semaphore.Release();
        }

        public async Task Dismiss()
        {
            await _semaphore.WaitAsync();

            // 75 is a fixed offset for the dismissed position and does not affect the remembered
            // resting offset.
            Bounds.TranslateTo(0, 75, 250, Easing.CubicInOut).DKHandleExceptionDefault();

            _semaphore.Release();
        }

        public async Task MoveUp()
        {
            await _semaphore.WaitAsync();

            _currentTranslation = -48;
            Bounds.TranslateTo(0, _currentTranslation, 250, Easing.CubicInOut).DKHandleExceptionDefault();

            _semaphore.Release();
        }

        public async Task MoveDown()
        {
            await _semaphore.WaitAsync();

            _currentTranslation = 0;
            Bounds.TranslateTo(0, _currentTranslation, 250, Easing.CubicInOut).DKHandleExceptionDefault();

            _semaphore.Release();
        }
    }

    public class MoveUpSliderButtonSlip : TriggerAction<SliderGamesButtonViewV2>
    {
        protected override void Invoke(SliderGamesButtonViewV2 sender)
        {
            // Runs MoveUp through Task.Run, so the invoking trigger does not wait for it.
            System.Threading.Tasks.Task.Run(sender.MoveUp);
        }
    }

    public class MoveDownSliderButtonSlip : TriggerAction<SliderGamesButtonViewV2>
    {
        protected override void Invoke(SliderGamesButtonViewV2 sender)
        {
            System.Threading.Tasks.Task.Run(sender.MoveDown);
        }
    }

    public class ShowSliderButtonSlip : TriggerAction<SliderGamesButtonViewV2>
    {
        protected override void Invoke(SliderGamesButtonViewV2 sender)
        {
            System.Threading.Tasks.Task.Run(sender.Show);
        }
    }

    public class DismissSliderButtonSlip : TriggerAction<SliderGamesButtonViewV2>
    {
        protected override void Invoke(SliderGamesButtonViewV2 sender)
        {
            // Dismiss is called directly and its task is not awaited; a null sender is skipped.
            sender?.Dismiss();
        }
    }
}
