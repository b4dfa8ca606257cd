/*
 * Loads a XAML dictionary of styles and keeps one shared copy, created on first use, from which
 * callers fetch a Style by its key.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Resources.Styles
{
    public partial class LiveUpdatableGameViewCellStyle : ResourceDictionary
    {
        static LiveUpdatableGameViewCellStyle _instance = null;

        public LiveUpdatableGameViewCellStyle()
        {
            InitializeComponent();
        }
        public static LiveUpdatableGameViewCellStyle Instance
        {
            get
            {
                // Built only on the first read, then reused.
                if (_instance == null)
                {
                    _instance = new LiveUpdatableGameViewCellStyle();
                }
                return _instance;
            }
        }
        public static Style GetStyle(string style)
        {
            // The cast throws if the entry under this key is not a Style.
            return (Style)Instance[style];
        }
    }
}
