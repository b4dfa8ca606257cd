/*
 * Shows a sport icon either as a glyph of the "Icons" font or as an image, chosen from the Icon
 * string each time it changes. Two child views are created lazily, each bound back to this view's
 * InputTransparent and IconSize (and, for the glyph, FontIconColor), and UpdateIcon swaps the one
 * that matches into Content. A string with any character above code 255 counts as a glyph;
 * anything else, including null, is used as an image source.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class SportIconView : ContentView
    {
        /// <summary>
        /// The change callback runs UpdateIcon, so setting Icon switches between glyph and image at
        /// once.
        /// </summary>
        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon),
            typeof(string),
            typeof(SportIconView), null, BindingMode.OneWay, propertyChanged: (bindable, oldValue, newValue) => (bindable as SportIconView)?.UpdateIcon());

        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        /// <summary>
        /// Defaults to 16. Both child views bind their width and height requests to it, and the
        /// glyph binds its font size to it as well.
        /// </summary>
        public static readonly BindableProperty IconSizeProperty = BindableProperty.Create(
            nameof(IconSize),
            typeof(double), typeof(SportIconView), 16d, BindingMode.OneWay);

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public static readonly BindableProperty FontIconColorProperty = BindableProperty.Create(
            nameof(FontIconColor),
            typeof(Color), typeof(SportIconView), Color.Default, BindingMode.OneWay);

        public Color FontIconColor
        {
            get => (Color)GetValue(FontIconColorProperty);
            set => SetValue(FontIconColorProperty, value);
        }

        /// <summary>
        /// Each child is built only the first time UpdateIcon needs it and is then kept, so
        /// switching back reuses the same view and its bindings.
        /// </summary>
        private readonly Lazy<Xamarin.Forms.Image> _image;

        private readonly Lazy<Label> _labelIcon;

        public SportIconView()
        {
            _image = new Lazy<Xamarin.Forms.Image>(() =>
            {
                Xamarin.Forms.Image imageIcon = new Xamarin.Forms.Image
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    TranslationY = 0.5
                };

                // The bindings use this view as their source, so they follow this view's
                // properties rather than the child's BindingContext.
                imageIcon.SetBinding(VisualElement.InputTransparentProperty, new Binding(nameof(InputTransparent), source: this));
                imageIcon.SetBinding(VisualElement.WidthRequestProperty, new Binding(nameof(IconSize), source: this));
                imageIcon.SetBinding(VisualElement.HeightRequestProperty, new Binding(nameof(IconSize), source: this));

                return imageIcon;
            });

            _labelIcon = new Lazy<Label>(() =>
            {
                Label labelIcon = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    FontFamily = "Icons"
                };

                labelIcon.SetBinding(VisualElement.InputTransparentProperty, new Binding(nameof(InputTransparent), source: this));
                labelIcon.SetBinding(VisualElement.WidthRequestProperty, new Binding(nameof(IconSize), source: this));
                labelIcon.SetBinding(VisualElement.HeightRequestProperty, new Binding(nameof(IconSize), source: this));
                labelIcon.SetBinding(Label.FontSizeProperty, new Binding(nameof(IconSize), source: this));
                labelIcon.SetBinding(Label.TextColorProperty, new Binding(nameof(FontIconColor), source: this));

                return labelIcon;
            });

            // With Icon still null, this creates the image view and makes it the content, so a new
            // view always starts out showing an image.
            UpdateIcon();
        }

        private void UpdateIcon()
        {
            if (ContainsUnicodeCharacter(Icon))
            {
                _labelIcon.Value.Text = Icon;

                // Content is replaced only when the other kind was being shown, which avoids
                // resetting it on every icon change.
                if (Content != _labelIcon.Value)
                {
                    Content = _labelIcon.Value;
                }
            }
            else
            {
                // The string goes through ImageSource's implicit conversion from string.
                _image.Value.Source = Icon;

                if (Content != _image.Value)
                {
                    Content = _image.Value;
                }
            }
        }

        // We will use unicode characters to determine whether an icon is
        // a image source or a font icon. We don't check for any ranges,
        // but just any unicode character.
        private bool ContainsUnicodeCharacter(string input)
        {
            if (input == null)
            {
                return false;
            }

            const int MaxAnsiCode = 255;
            return input.Any(c => c > MaxAnsiCode);
        }
    }
}
