/*
 * Fills a typography preview. It first adds a fixed dark-blue block holding two search bars, a
 * standard one and one with its cancel button hidden. It then walks the LabelStyles merged
 * dictionaries and adds one label per qualifying Label style. Each label has that style applied
 * and shows the style key above a sample sentence.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    public partial class LabelsPage : ContentView
    {
        public LabelsPage()
        {
            InitializeComponent();

            ResourceDictionary resources = Xamarin.Forms.Application.Current.Resources;

            Stack.Children.Add(new StackLayout
            {
                BackgroundColor = Color.DarkBlue,
                Padding = new Thickness(0),
                IsClippedToBounds = true,
                Children = {
                    new ALVITIA.Native.Arena.Label { Text = "Sportsbook search bar:" , BackgroundColor = Color.DarkBlue },
                    new SearchBar {  BackgroundColor = Color.Transparent, Placeholder = "SportsbookPlaceHolder" },
                    new ALVITIA.Native.Arena.Label { Text = "Casino search bar:" , BackgroundColor = Color.DarkBlue },
                    new HiddenCancelButtonSearchBar { BackgroundColor = Color.Transparent, Placeholder = "CasinoPlaceHolder", Margin = new Thickness(-8,0), ShouldHideCancelButton = true }
                },
            });

            // Only merged dictionaries of type LabelStyles are scanned, in their enumeration
            // order.
            foreach (var dict in resources.MergedDictionaries)
            {
                if (dict is LabelStyles)
                {
                    foreach (var item in dict)
                    {
                        // A style qualifies only if it targets exactly Xamarin.Forms.Label and
                        // does not apply to derived types; other styles and non-Style values are
                        // skipped.
                        if (item.Value is Style && (item.Value as Style).TargetType == typeof(Xamarin.Forms.Label) && !(item.Value as Style).ApplyToDerivedTypes)
                        {
                            FormattedString formattedString = new FormattedString();

                            Span span1 = new Span { Text = item.Key + "\n" };
                            span1.SetDynamicResource(Span.StyleProperty, "ArenaPrimarySpan");
                            formattedString.Spans.Add(span1);

                            // A key with no lowercase letters counts as upper: "CAPTION" gives an
                            // uppercase sample, while "Header-Small" keeps mixed case.
                            var isUpper = item.Key.ToUpper() == item.Key;
                            var copy = "Because life’s more fun with skin in the game.";
                            // Contains is case-sensitive, so a key such as "body-large" does not
                            // match and gets a single sentence.
                            var isBody = item.Key.Contains("Body");

                            if (isUpper) copy = copy.ToUpper();
                            // Body styles get the sentence five times, joined by single spaces, so
                            // the sample runs over several lines.
                            if (isBody) copy = copy + " " + copy + " " + copy + " " + copy + " " + copy;

                            Span span2 = new Span { Text = copy };
                            span2.SetDynamicResource(Span.StyleProperty, "ArenaSecondarySpan");
                            formattedString.Spans.Add(span2);

                            // The style is applied to the whole label, so both spans render in
                            // that style's font, with their own span styles layered on top.
                            Stack.Children.Add(new ALVITIA.Native.Arena.Label
                            {
                                Style = (item.Value as Style),
                                FormattedText = formattedString,
                            });
                        }
                    }
                }
            }
        }
    }
}
