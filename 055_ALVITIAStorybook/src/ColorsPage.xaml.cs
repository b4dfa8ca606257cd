/*
 * Builds a swatch list of the app's colours: it scans the application's merged resource
 * dictionaries, and each Color entry found in an ArenaColors dictionary becomes a horizontal row.
 * Each row holds a 40×40 circle filled with the colour and a label showing a tidied key name above
 * the colour's hex code. Rows are appended to Stack in dictionary enumeration order.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using ALVITIA.Native.Views;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;

namespace ALVITIA.Storybook
{
    public partial class ColorsPage : ContentView
    {
        public ColorsPage()
        {
            InitializeComponent();

            ResourceDictionary resources = Xamarin.Forms.Application.Current.Resources;
            // Only merged dictionaries are scanned, so Color entries placed directly in the
            // application's top-level resources are not listed.
            foreach (ResourceDictionary resource in resources.MergedDictionaries)
            {
                if (resource is ArenaColors)
                {
                    foreach (var item in resource)
                    {
                        // Non-Color entries in an ArenaColors dictionary, such as styles or
                        // numbers, are skipped silently.
                        if (item.Value is Xamarin.Forms.Color color)
                        {
                            FormattedString formattedString = new FormattedString();

                            var key = item.Key;
                            // Both Replace calls act on every occurrence, not only a prefix:
                            // "A_Brand_Primary" becomes "Brand Primary".
                            key = key.Replace("A_", "");
                            key = key.Replace("_", " ");

                            Span span1 = new Span { Text = key + "\n" };
                            span1.SetDynamicResource(Span.StyleProperty, "ArenaPrimarySpan");
                            span1.Style = resources["Header-Small"] as Style;
                            formattedString.Spans.Add(span1);

                            // ToHex yields "#AARRGGBB", so only fully opaque colours shrink:
                            // "#FF1A2B3C" shows as "#1A2B3C", while "#801A2B3C" keeps all eight
                            // digits.
                            var hex = color.ToHex().Replace("#FF", "#");

                            Span span2 = new Span { Text = hex };
                            formattedString.Spans.Add(span2);
                            // The application resources must hold a Style under "Caption";
                            // otherwise the cast gives null and the next line throws.
                            // BaseResourceKey is then set on that stored Style object itself, once
                            // per colour.
                            Style colorHexStyle = resources["Caption"] as Style;
                            colorHexStyle.BaseResourceKey = "ArenaSecondarySpan";
                            span2.Style = colorHexStyle;

                            Stack.Children.Add(new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Children = {
                                    new BoxView
                                    {
                                        // CornerRadius of half the 40 size turns the box into a
                                        // circle.
                                        Color = color,
                                        HeightRequest = 40,
                                        WidthRequest = 40,
                                        CornerRadius = 20
                                    },
                                    new ALVITIA.Native.Arena.Label
                                    {
                                        FormattedText = formattedString
                                    },
                                },
                            });
                        }
                    }
                }
            }
        }
    }
}
