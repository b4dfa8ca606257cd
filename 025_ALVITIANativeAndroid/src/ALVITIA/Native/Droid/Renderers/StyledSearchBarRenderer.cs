/*
 * Styles the Xamarin.Forms SearchBar on Android and makes its clear button reopen the keyboard.
 * When an element is attached, it walks the native SearchView's child views to reach the inner
 * text field, then sets its text colour, cursor, highlight, font size and input type, and tints
 * the magnifier icon. The close button's click clears the query, waits 750 ms on a background
 * task, then refocuses the field on the main thread and forces the soft keyboard open.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Resource = ALVITIA.Native.Android.Resource;
using ALVITIA.Native.Arena;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using View = Android.Views.View;

namespace ALVITIA.Native.Droid.Renderers
{
    public class StyledSearchBarRenderer : SearchBarRenderer
    {
        /// <summary>
        /// Kept from the constructor so HideKeyboard can cast it to an Activity and look up the
        /// input method service.
        /// </summary>
        Context _context;

        public StyledSearchBarRenderer(Context context) : base(context)
        {
            _context = context;
        }

        /// <summary>
        /// Hides the soft keyboard using the window token of the activity's currently focused view.
        /// </summary>
        private void HideKeyboard(object obj)
        {
            var activity = (Activity)_context;
            if (activity != null && _context != null)
            {
                InputMethodManager inputMethod = (InputMethodManager)_context.GetSystemService(Context.InputMethodService);
                inputMethod.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);

            if (Element != null && Control != null)
            {
                SearchView searchView = Control;
                // The field is found by position, following child indexes 0, 2, 1 and 0 through
                // the SearchView's nested layout, rather than by id.
                AutoCompleteTextView textFieldOne = (AutoCompleteTextView)((((Control.GetChildAt(0) as ViewGroup).GetChildAt(2) as ViewGroup).GetChildAt(1) as ViewGroup).GetChildAt(0));

                if (textFieldOne != null)
                {
                    textFieldOne.SetTextColor(Color.White.ToAndroid());
                    // SetTextCursorDrawable is only available from API 29 (Q), so older devices
                    // keep the default cursor.
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Q) //Cursor workaround for 10+ devices
                    {
                        textFieldOne.SetTextCursorDrawable(Resource.Drawable.CustomCursor);
                    }
                    //Color the text selection highlight
                    textFieldOne.SetHighlightColor(ArenaColors.Get(ColorName.LightBlue, 300).ToAndroid());
                    //Set size of the keyboard input text
                    if (e.NewElement != null)
                        textFieldOne.SetTextSize(ComplexUnitType.Dip, (float)e.NewElement.FontSize);
                }

                // Framework ids are resolved by name at runtime, and GetIdentifier returns 0 when
                // no match exists, which the check below relies on.
                int searchPlateId = searchView.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
                if (searchPlateId > 0)
                {
                    View child = searchView.FindViewById(searchPlateId);
                    (child as ImageView).SetColorFilter(Color.White.ToAndroid(), PorterDuff.Mode.SrcIn);
                }
                textFieldOne.InputType = InputTypes.TextFlagNoSuggestions;

                // The close button id is resolved the same way, and a value of 0 skips the click
                // wiring.
                int closeButtonId = base.Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);
                if (closeButtonId > 0)
                {
                    View closeButton = searchView.FindViewById(closeButtonId);
                    // The handler is detached before it is attached, so each element change with
                    // non-null Element and Control leaves a single subscription.
                    closeButton.Click -= CloseIcon_ClickAsync;
                    closeButton.Click += CloseIcon_ClickAsync;
                }

            }
        }

        private async void CloseIcon_ClickAsync(object sender, EventArgs e)
        {
            // Passing true submits the now-empty query as well as clearing the text.
            Control.SetQuery(string.Empty, true);
            // The 750 ms wait runs on a thread-pool task so the UI thread is not blocked, and the
            // view work is posted back to the main thread.
            await Task.Run(async () =>
            {
                await Task.Delay(750);
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // The renderer's Control can be gone by the time the delay ends.
                    if (Control == null)
                        return;
                    Control.RequestFocus();
                    InputMethodManager imm = Control.Context.GetSystemService(Context.InputMethodService) as InputMethodManager;
                    imm.ShowSoftInput(Control, ShowFlags.Forced);
                    imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
                });
            });
        }
    }
}
