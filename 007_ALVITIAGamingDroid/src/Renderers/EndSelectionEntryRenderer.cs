/*
 * Android renderer for EndSelectionEntry that keeps the caret after the last character. It hides
 * the cursor and gives the control a transparent background, plain-text input and a white hint
 * colour. SelectEnd is hooked to the before-text, after-text and focus events. These hooks are
 * removed on detach and re-added on attach, so they follow the view as it leaves and rejoins the
 * window.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Content.Res;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using GradientDrawable = Android.Graphics.Drawables.GradientDrawable;
using Color = Android.Graphics.Color;
using ALVITIA.Native.Accessibility;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Inf.Native.Networking;

[assembly: ExportRenderer(typeof(ALVITIA.Gaming.Views.EndSelectionEntry), typeof(ALVITIA.Gaming.Droid.Renderers.EndSelectionEntryRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class EndSelectionEntryRenderer : EntryRenderer
    {
        public EndSelectionEntryRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // OnAttachedToWindow repeats these subscriptions but removes them first. A view
                // set up here and then attached therefore ends with one subscription per event.
                Control.AfterTextChanged += SelectEnd;
                Control.BeforeTextChanged += SelectEnd;
                Control.FocusChange += SelectEnd;
                Control.SetCursorVisible(false);

                var backgroundDrawable = new GradientDrawable();
                backgroundDrawable.SetColor((int)Color.Transparent);
                Control.SetBackgroundDrawable(backgroundDrawable);
                // SetRawInputType sets the keyboard class to plain text without replacing the
                // field's key listener.
                Control.SetRawInputType(InputTypes.ClassText);
                Control.SetHintTextColor(ColorStateList.ValueOf(Color.White));

                // Select-all-on-focus is turned on only when the field starts empty, and it is not
                // turned off once text arrives.
                if (Control.Text.Length == 0)
                {
                    Control.SetSelectAllOnFocus(true);
                }
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            if (Control != null)
            {
                // Removing before adding keeps the handler count at one per event, whether attach
                // follows OnElementChanged or is repeated. Removing a handler that is not
                // subscribed does nothing in C#.
                Control.AfterTextChanged -= SelectEnd;
                Control.BeforeTextChanged -= SelectEnd;
                Control.FocusChange -= SelectEnd;
                Control.AfterTextChanged += SelectEnd;
                Control.BeforeTextChanged += SelectEnd;
                Control.FocusChange += SelectEnd;
            }
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            if (Control != null)
            {
                Control.AfterTextChanged -= SelectEnd;
                Control.BeforeTextChanged -= SelectEnd;
                Control.FocusChange -= SelectEnd;
            }
        }

        private void SelectEnd(object sender, System.EventArgs e)
        {
            // Only a focused field is moved. Element.Focus keeps the Forms focus state in step,
            // and SetSelection at Text.Length puts the caret after the last character, for example
            // index 4 for "1234". In BeforeTextChanged this is still the old length, so the
            // AfterTextChanged call then moves the caret to the new end. Append("") adds no
            // characters.
            if (Control.HasFocus)
            {
                Element.Focus();
                Control.SetSelection(Control.Text.Length);
                Control.Append("");
            }
        }
    }   
}
