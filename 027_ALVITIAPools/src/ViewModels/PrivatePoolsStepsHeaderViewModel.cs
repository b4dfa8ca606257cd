/*
 * Holds the display state for a step header: breadcrumb, title, subtitle, a line flag, and the
 * margins, padding, size and colours used to lay out the subtitle. The constructor copies the text
 * and visibility arguments into backing fields, applies fixed layout defaults and sets the
 * subtitle colours through UpdateColors. UpdateColors is also registered with a ColorThemeHelper,
 * so the subtitle colours are reassigned from the application resources whenever that helper
 * invokes its custom handlers.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using ALVITIA.Native;

namespace ALVITIA.Pools.ViewModels
{
    public class PrivatePoolsStepsHeaderViewModel : BaseViewModel
    {
        private string _breadCrumbText;
        private string _headerText;
        private string _headerSubText;
        private bool _lineVisible;
        private Thickness _headerTextMargin;
        private Thickness _headerSubTextMargin;
        private Thickness _viewMargin;
        private Thickness _headerSubTextFrameMargin;
        private Thickness _headerSubTextFramePadding;
        private bool _breadCrumbIsVisible;
        private Color _headerSubTextColor;
        private Color _headerSubTextBackgroundColor;
        private Color _headerSubTextBorderColor;
        private double _headerSubTextSize;
        private double _headerSubTextLineHeight;

        /// <summary>
        /// Each instance gets its own helper, and the constructor registers UpdateColors on it.
        /// </summary>
        private ALVITIA.Native.Colors.ColorThemeHelper _colorThemeHelper = new ALVITIA.Native.Colors.ColorThemeHelper();


        public Thickness ViewMargin
        {

            get => _viewMargin;
            set => SetProperty(ref _viewMargin, value);

        }

        public Thickness HeaderTextMargin
        {
            get => _headerTextMargin;
            set => SetProperty(ref _headerTextMargin, value);
        }


        public Thickness HeaderSubTextMargin
        {
            get => _headerSubTextMargin;
            set => SetProperty(ref _headerSubTextMargin, value);
        }

        public Thickness HeaderSubTextFrameMargin
        {
            get => _headerSubTextFrameMargin;
            set => SetProperty(ref _headerSubTextFrameMargin, value);
        }

        public Thickness HeaderSubTextFramePadding
        {
            get => _headerSubTextFramePadding;
            set => SetProperty(ref _headerSubTextFramePadding, value);
        }

        public string BreadCrumbText
        {
            get => _breadCrumbText;
            set => SetProperty(ref _breadCrumbText, value);
        }
        public string HeaderText
        {
            get => _headerText;
            set => SetProperty(ref _headerText, value);
        }
        public string HeaderSubText
        {
            get => _headerSubText;
            set => SetProperty(ref _headerSubText, value);
        }
        public bool LineVisible
        {
            get => _lineVisible;
            set => SetProperty(ref _lineVisible, value);
        }

        public bool BreadCrumbIsVisible
        {
            get => _breadCrumbIsVisible;
            set => SetProperty(ref _breadCrumbIsVisible, value);
        }

        public Color HeaderSubTextColor
        {
            get => _headerSubTextColor;
            set => SetProperty(ref _headerSubTextColor, value);
        }

        public Color HeaderSubTextBackgroundColor
        {
            get => _headerSubTextBackgroundColor;
            set => SetProperty(ref _headerSubTextBackgroundColor, value);
        }

        public Color HeaderSubTextBorderColor
        {
            get => _headerSubTextBorderColor;
            set => SetProperty(ref _headerSubTextBorderColor, value);
        }

        public double HeaderSubTextSize
        {
            get => _headerSubTextSize;
            set => SetProperty(ref _headerSubTextSize, value);
        }

        public double HeaderSubTextLineHeight
        {
            get => _headerSubTextLineHeight;
            set => SetProperty(ref _headerSubTextLineHeight, value);
        }

        public PrivatePoolsStepsHeaderViewModel(string breadCrumbText,string headerText, string headerSubText, bool lineVisible, bool breadcrumbVisible)
		{
            // The handler is registered first, and UpdateColors is then called directly at the end
            // of the constructor. This sets the colours at construction instead of only when the
            // helper invokes its handlers.
            _colorThemeHelper.AddCustomHandler(UpdateColors);
            // Text and visibility go straight into backing fields, bypassing SetProperty, while
            // the layout defaults below go through the property setters.
            _breadCrumbText = breadCrumbText;
            _headerText = headerText;
            _headerSubText = headerSubText;
            _lineVisible = lineVisible;
            _breadCrumbIsVisible = breadcrumbVisible;
            // The header and subtitle get a horizontal inset of 20 on each side and none
            // vertically. The subtitle frame and the whole view get zero margin and padding.
            HeaderTextMargin = new Thickness(20, 0, 20, 0);
            HeaderSubTextMargin = new Thickness(20,0,20,0);
            HeaderSubTextFrameMargin = new Thickness(0);
            HeaderSubTextFramePadding = new Thickness(0);
            HeaderSubTextSize = 14.0;
            HeaderSubTextLineHeight = 1.43;
            ViewMargin = new Thickness(0);

            UpdateColors();
        }

        /// <summary>
        /// Only the subtitle colours change here. The text colour comes from the FB_PRIMARY_TEXT
        /// application resource, and the background and border stay transparent, so a theme change
        /// repaints only the text.
        /// </summary>
        private void UpdateColors()
        {
            // The cast requires the resource to be a Color; any other type throws
            // InvalidCastException.
            HeaderSubTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            HeaderSubTextBackgroundColor = Color.Transparent;
            HeaderSubTextBorderColor = Color.Transparent;
        }
    }
}
