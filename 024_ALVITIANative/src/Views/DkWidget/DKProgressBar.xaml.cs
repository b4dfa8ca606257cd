/*
 * Shows a percentage bar: the percent text sets the label and the bar width, and the color
 * property paints the bar. The width is worked out in OnSizeAllocated, and a percent change after
 * layout triggers that through ForceLayout.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views.DkWidget
{
    public partial class DKProgressBar : ContentView
    {
        public static BindableProperty PercentCompletedProperty =
        BindableProperty.Create("PercentText", typeof(string), typeof(DKProgressBar), default(string),
        propertyChanged: PercentCompletedPropertyChanged, defaultBindingMode: BindingMode.OneWay);
        public string PercentCompleted
        {
            get { return (string)GetValue(PercentCompletedProperty); }
            set { SetValue(PercentCompletedProperty,value); } 
        }

        public static BindableProperty ProgressBarColorProperty =
        BindableProperty.Create("ProgressBarColor", typeof(Color), typeof(DKProgressBar), null, 
         propertyChanged:  ProgressBarColorPropertyChanged,defaultBindingMode:BindingMode.OneWay);
        public Color ProgressBarColor
        {
            get { return (Color)GetValue(ProgressBarColorProperty); }
            set { SetValue(ProgressBarColorProperty, value); }
        }

        private static void PercentCompletedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var mybar = (DKProgressBar)bindable;
            // A null value shows just "%"; the number itself is read only in OnSizeAllocated.
            mybar.PercentText.Text = (newValue as string) +"%";
            // Before the first layout Width is not positive, so this step is skipped; the first
            // size allocation then sets the width.
            if (mybar.Width > 0)
            {
                mybar.ForceLayout();
            }
        }

        private static void ProgressBarColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var mybar = (DKProgressBar)bindable;
            mybar.ProgressBar.Color = (Color)newValue;
        }

        public DKProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bar width is recomputed on size allocation, and when PercentCompleted changes after layout.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (BackgroundBar != null)
            {
                if (PercentCompleted == null)
                {
                    // Writing "0" here also fires the change handler, so the label shows 0%.
                    PercentCompleted = "0";
                }
                // The text is parsed as a plain number: "25" on a 200-wide background gives 50.
                // double.Parse throws on text that is not numeric.
                var RealWidth = double.Parse(PercentCompleted) * 0.01 * BackgroundBar.Width;
                // Minimum widths keep the label readable: "5" on 200 gives 10, raised to 30; "12"
                // gives 24, below 40, so both views get 40.
                if (PercentCompleted.Length == 1 && RealWidth<30)
                {
                    this.ProgressBar.WidthRequest = 30;
                    this.PercentText.WidthRequest = 30;
                    return;
                }
                if (RealWidth<40)
                {
                    this.ProgressBar.WidthRequest = 40;
                   this.PercentText.WidthRequest = 40;
                    return;
                }
                this.ProgressBar.WidthRequest = RealWidth;
                this.PercentText.WidthRequest = RealWidth;
            }
        }
    }
}
