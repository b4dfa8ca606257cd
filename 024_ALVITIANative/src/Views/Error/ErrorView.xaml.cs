/*
 * Error view that, when measured with a finite height while its stack's first child is a label
 * with text, pins the stack so it ends 16 units above the vertical centre. It also pins the button
 * to start 16 units below that centre, with both spanning the full width.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.Error
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorView : AbsoluteLayout
    {
        public ErrorView()
        {
            InitializeComponent();
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            SizeRequest request = base.OnMeasure(widthConstraint, heightConstraint);

            if (StackLayout.Children.FirstOrDefault() is Label label && label.Text != null && !double.IsPositiveInfinity(heightConstraint))
            {
                SizeRequest stackRequest = StackLayout.Measure(widthConstraint, -1, MeasureFlags.IncludeMargins);
                // With height 600 and a stack 100 tall, the top is 300-16-100=184, so the stack
                // ends at 284 and the button starts at 316.
                double topMargin = (heightConstraint / 2) - 16 - stackRequest.Request.Height;
                double bottomMargin = (heightConstraint / 2) + 16;

                AbsoluteLayout.SetLayoutFlags(StackLayout, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(StackLayout, new Rectangle(0, topMargin, widthConstraint, stackRequest.Request.Height));
                StackLayout.ForceLayout();

                AbsoluteLayout.SetLayoutFlags(Button, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(Button, new Rectangle(0, bottomMargin, widthConstraint, Button.Height));
                Button.ForceLayout();

                ForceLayout();
            }

            // The size returned is the base measure; the repositioning only changes where the
            // children are placed.
            return request;
        }
    }
}
