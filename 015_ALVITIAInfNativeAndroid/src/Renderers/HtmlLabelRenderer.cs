/*
 * Renders an HTML label's markup as formatted Android text with bold, non-underlined links, and
 * reports taps on links back to the label. The renderer watches the element's property changes
 * and, on each one, re-parses the HTML and rebuilds the text. A custom movement method maps the
 * position where a finger lifts to a character offset. When exactly one link sits at that offset,
 * it raises the label's link event.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using ALVITIA.Inf.Native.Controls;
using ALVITIA.Inf.Native.Extensions;
using Xamarin.Forms.Platform.Android;
using Java.Lang;
using Color = Xamarin.Forms.Color;
using Label = Xamarin.Forms.Label;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Inf.Native.Controls.HtmlLabel), typeof(ALVITIA.Inf.Native.Android.Renderers.HtmlLabelRenderer))]

namespace ALVITIA.Inf.Native.Android.Renderers
{
    public class HtmlLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// Taken from the element when it is attached and used as the link color; later TextColor
        /// changes do not reach it.
        /// </summary>
        private Color _textColor;

        public HtmlLabelRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // Moves the PropertyChanged subscription from the old element to the new one, so a
            // reused renderer does not keep updating from a detached label.
            if (e.NewElement != e.OldElement)
            {
                if (e.OldElement != null)
                {
                    e.OldElement.PropertyChanged -= OnElementPropertyChanged;
                }

                if (e.NewElement != null)
                {
                    e.NewElement.PropertyChanged += this.OnElementPropertyChanged;
                    _textColor                   =  e.NewElement.TextColor;
                    this.Control.SetTextSize(global::Android.Util.ComplexUnitType.Dip, (float)e.NewElement.FontSize);
                }
            }
        }

        /// <summary>
        /// Runs on every property change, not only the HTML one, and rebuilds the whole text each
        /// time. Blank or missing HTML leaves whatever text the control already shows.
        /// </summary>
        private void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Element == null || Control == null)
            {
                return;
            }

            var html = Element.GetValue(HtmlLabel.HtmlProperty) as string;
            if (string.IsNullOrWhiteSpace(html))
            {
                return;
            }

            try
            {
                // Links stay tappable through the movement method, while the view itself takes no
                // click, focus or cursor.
                Control.SetCursorVisible(false);
                Control.Clickable       = false;
                Control.LinksClickable  = true;
                Control.MovementMethod  = new LinkTapMovementMethod(Element as HtmlLabel);
                Control.Enabled         = true;
                Control.Focusable       = false;
                Control.SetLinkTextColor(_textColor.ToAndroid());
               
                // API 24 and newer take a mode argument; legacy mode matches how the older
                // one-argument call parses.
                var text = Build.VERSION.SdkInt >= BuildVersionCodes.N
                               ? Html.FromHtml(html, FromHtmlOptions.ModeLegacy)
                               : Html.FromHtml(html);
               
                var spannableText = new SpannableString(text);

                // Each link range gets a bold style and an underline span that draws no underline,
                // both covering exactly the URLSpan's start and end.
                foreach (URLSpan urlSpan in spannableText.GetSpans(0,
                                                                   spannableText.Length(),
                                                                   Java.Lang.Class.FromType(typeof(URLSpan))))
                {
                    spannableText.SetSpan(new StyleSpan(TypefaceStyle.Bold),
                                          spannableText.GetSpanStart(urlSpan),
                                          spannableText.GetSpanEnd(urlSpan),
                                          0);

                    spannableText.SetSpan(new NoUnderlineSpan(),
                                          spannableText.GetSpanStart(urlSpan),
                                          spannableText.GetSpanEnd(urlSpan),
                                          0);
                }

                Control.SetText(spannableText, TextView.BufferType.Spannable);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// An UnderlineSpan whose draw step clears the underline flag after the base class sets it.
        /// </summary>
        private class NoUnderlineSpan : UnderlineSpan
        {
            public override void UpdateDrawState(TextPaint ds)
            {
                base.UpdateDrawState(ds);
                ds.UnderlineText = false;
            }
        }

        private class LinkTapMovementMethod : BaseMovementMethod
        {
            private readonly HtmlLabel _label;

            public LinkTapMovementMethod(HtmlLabel label)
            {
                this._label = label;
            }

            /// <summary>
            /// Acts only when a finger lifts and a label is present. The touch point is moved into
            /// text coordinates by removing padding and adding scroll; for example, x 130 with 20
            /// left padding and no scroll gives 110. That point is then mapped to a line and a
            /// character offset.
            /// </summary>
            public override bool OnTouchEvent(TextView widget, ISpannable text, MotionEvent e)
            {
                if (this._label != null && e.Action == MotionEventActions.Up)
                {
                    MotionEvent.PointerCoords coords = new MotionEvent.PointerCoords();
                    e.GetPointerCoords(0, coords);

                    int x = (int)e.GetX();
                    int y = (int)e.GetY();
                    x -= widget.TotalPaddingLeft;
                    y -= widget.TotalPaddingTop;
                    x += widget.ScrollX;
                    y += widget.ScrollY;

                    global::Android.Text.Layout layout     = widget.Layout;
                    var                         lineNumber = layout.GetLineForVertical(y);
                    var                         offset     = layout.GetOffsetForHorizontal(lineNumber, x);

                    // A zero-length range at the offset finds the links whose range includes that
                    // position.
                    URLSpan[] urlSpans = text
                       .GetSpans(offset, offset, Java.Lang.Class.FromType(typeof(URLSpan))).Cast<URLSpan>()
                       .ToArray();
                    if (urlSpans.Length > 0)
                    {
                        var urlSpanStart = text.GetSpanStart(urlSpans[0]);
                        var urlSpanEnd   = text.GetSpanEnd(urlSpans[0]);
                        var linkText     = text.SubSequenceFormatted(urlSpanStart, urlSpanEnd).ToString();

                        // Only a single matching link raises the label's event; overlapping links
                        // fall through to the base handling.
                        if (urlSpans.Length == 1)
                        {
                            var linkClicked = new LinkClickedEvent(urlSpans[0].URL, linkText);
                            this._label.LinkClicked(linkClicked);

                            // True tells the view the touch was handled. When the handler asks for
                            // the external browser, false is returned instead.
                            return !linkClicked.OpenInExternalBrowser;
                        }
                    }
                }

                return base.OnTouchEvent(widget, text, e);
            }
        }
    }
}
