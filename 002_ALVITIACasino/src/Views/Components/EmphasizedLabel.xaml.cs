/*
 * Builds a compact label row from a primary text, an optional secondary or third text and an icon,
 * with each bindable property's change callback writing straight into the child controls declared
 * in XAML. The constructor picks a stacked or side-by-side layout from the pixel screen width, and
 * a long primary text can force the stacked layout later. Secondary and third texts are mutually
 * exclusive: each callback hides the other label and adjusts the separator, so whichever is set
 * last decides what shows. LineBreakCharacterCount has no callback and is read only when
 * PrimaryText changes, so it must be set before PrimaryText to have any effect.
 */
using ALVITIA.Inf.Native.Helpers;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Components
{
    public partial class EmphasizedLabel : StackLayout
    {
        /// <summary>
        /// Chooses the layout once, at construction; the screen width is not checked again
        /// afterwards.
        /// </summary>
        public EmphasizedLabel()
        {
            InitializeComponent();

            var width = AppHelper.PixelScreenSize.Width;
            var screenThreshold = 650;

            // A screen 600 pixels wide is at or below the threshold, so the separator is taken out
            // and the texts stack vertically with a 5-unit bottom margin under the secondary and
            // third labels. A 700-pixel screen keeps the orientation declared in XAML, with 2
            // units of spacing and no margins.
            if (width <= screenThreshold)
            {
                // Once it is removed from Children, the separator no longer takes part in layout,
                // even if a text callback later sets it visible.
                this.Children.Remove(SeparatorLabel);
                SeparatorLabel.IsVisible = false;
                this.Orientation = StackOrientation.Vertical;
                this.Spacing = 0;
                SecondaryTextLabel.Margin = new Thickness(0, 0, 0, 5);
                ThirdTextLabel.Margin = new Thickness(0, 0, 0, 5);
            }
            else
            {
                this.Spacing = 2;
                SecondaryTextLabel.Margin = new Thickness(0);
                ThirdTextLabel.Margin = new Thickness(0);
            }                
        }

        #region Properties
        public static readonly BindableProperty PrimaryTextProperty =
            BindableProperty.Create("PrimaryText", typeof(string), typeof(EmphasizedLabel), string.Empty, BindingMode.OneWay, null, OnPrimaryTextPropertyChanged);

        public static readonly BindableProperty SecondaryTextProperty =
            BindableProperty.Create("SecondaryText", typeof(string), typeof(EmphasizedLabel), string.Empty, BindingMode.OneWay, null, OnSecondaryTextPropertyChanged);

        public static readonly BindableProperty ThirdTextProperty =
            BindableProperty.Create("ThirdText", typeof(string), typeof(EmphasizedLabel), string.Empty, BindingMode.OneWay, null, ThirdTextPropertyChanged);

        public static readonly BindableProperty IconImageProperty =
            BindableProperty.Create("IconImage", typeof(string), typeof(EmphasizedLabel), string.Empty, BindingMode.OneWay, null, IconImagePropertyChanged);

        public static readonly BindableProperty LineBreakCharacterCountProperty =
            BindableProperty.Create("LineBreakCharacterCount", typeof(int), typeof(EmphasizedLabel), 0, BindingMode.OneWay, null, null);

        public string PrimaryText
        {
            // The empty-string default means the getter returns an empty string when nothing was
            // bound.
            get { return base.GetValue(PrimaryTextProperty).ToString(); }
            set { base.SetValue(PrimaryTextProperty, value); }
        }

        public string SecondaryText
        {
            get { return base.GetValue(SecondaryTextProperty).ToString(); }
            set { base.SetValue(SecondaryTextProperty, value); }
        }

        public string ThirdText
        {
            get { return base.GetValue(ThirdTextProperty).ToString(); }
            set { base.SetValue(ThirdTextProperty, value); }
        }

        /// <summary>
        /// The default of zero turns off the length check in OnPrimaryTextPropertyChanged.
        /// </summary>
        public int LineBreakCharacterCount
        {
            get { return (int)base.GetValue(LineBreakCharacterCountProperty); }
            set { base.SetValue(LineBreakCharacterCountProperty, value); }
        }

        public string IconImage
        {
            get { return base.GetValue(IconImageProperty).ToString(); }
            set { base.SetValue(IconImageProperty, value); }
        }
        #endregion

        #region PropertyChanged
        private static void OnPrimaryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is EmphasizedLabel))
                return;

            // A null value leaves the previous text on screen instead of clearing it.
            if (newValue == null)
                return;

            var label = (EmphasizedLabel)bindable;
            var value = newValue.ToString();
            var lineBreakCharacterCount = label.LineBreakCharacterCount;

            // With a count of 10, a 12-character primary text switches to the stacked layout, as
            // on a narrow screen. A later, shorter text does not bring the row layout back.
            if (lineBreakCharacterCount > 0 && value.Length >= lineBreakCharacterCount)
            {
                label.Children.Remove(label.SeparatorLabel);
                label.Orientation = StackOrientation.Vertical;
                label.SecondaryTextLabel.Margin = new Thickness(0, 0, 0, 5);
                label.ThirdTextLabel.Margin = new Thickness(0, 0, 0, 5);
            }

            label.PrimaryTextLabel.Text = value;
        }

        private static void OnSecondaryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is EmphasizedLabel))
                return;

            if (newValue == null)
                return;

            var label = (EmphasizedLabel)bindable;

            // Blank or whitespace-only text hides both the separator and the secondary label.
            if (string.IsNullOrWhiteSpace(newValue.ToString()))
            {
                label.SecondaryTextLabel.Text = string.Empty;
                label.SeparatorLabel.IsVisible = false;
                label.SecondaryTextLabel.IsVisible = false;
            }
            else
            {
                label.SeparatorLabel.IsVisible = true;
                label.SecondaryTextLabel.IsVisible = true;
                // Showing secondary text hides the third label, so only one of the two is visible
                // at a time.
                label.ThirdTextLabel.IsVisible = false;
                label.SecondaryTextLabel.Text = newValue.ToString();
            }
        }

        private static void ThirdTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is EmphasizedLabel))
                return;

            if (newValue == null)
                return;

            var label = (EmphasizedLabel)bindable;
            var value = newValue.ToString();

            // The separator is hidden whether or not any third text is given.
            label.SeparatorLabel.IsVisible = false;

            if (string.IsNullOrWhiteSpace(value))
            {
                label.ThirdTextLabel.Text = string.Empty;
                label.ThirdTextLabel.IsVisible = false;
            }
            else
            {
                // The spacing is set on the inner element named StackLayout, not on this control
                // itself.
                label.StackLayout.Spacing = 4;
                label.SecondaryTextLabel.IsVisible = false;
                label.ThirdTextLabel.IsVisible = true;
                label.ThirdTextLabel.Text = newValue.ToString();
            }                
        }

        private static void IconImagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is EmphasizedLabel))
                return;

            if (newValue == null)
                return;

            var label = (EmphasizedLabel)bindable;

            // A blank value hides the image.
            if (string.IsNullOrWhiteSpace(newValue.ToString()))
            {
                label.IconImg.IsVisible = false;
            }
            else
            {
                // A non-blank string becomes the image source through the implicit string
                // conversion of ImageSource.
                label.IconImg.Source = newValue.ToString();
            }
        }
        #endregion
    }
}
