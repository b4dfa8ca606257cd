/*
 * A two-segment page whose BindingContext is itself, so its XAML can bind to the segment titles
 * and the selected index. StylesPageTemplateSelector maps the title "Colors" to a ColorsPage
 * template and every other item to a LabelsPage template.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views;

namespace ALVITIA.Storybook
{
    public partial class StylesPage : ALVITIA.Native.Arena.ContentPage
    {
        private int _selectedPosition = 0;

        public StylesPage()
        {
            InitializeComponent();
            Segments = new List<object> { "Colors", "Typography" };
            // Segments raises no change notification, so it is filled before the binding context
            // is set, letting bindings read the full list.
            BindingContext = this;
        }

        public List<object> Segments { get; set; }
        public int SelectedPosition { 
            get
            {
                return _selectedPosition;
            }
            set
            {
                _selectedPosition = value;
                // The change notification fires on every set, including when the value is
                // unchanged.
                OnPropertyChanged("SelectedPosition");
            }
        }
    }

    public class StylesPageTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Both templates are created once per selector instance and reused on every selection.
        /// </summary>
        readonly DataTemplate _colors = new DataTemplate(typeof(ColorsPage));
        readonly DataTemplate _typography = new DataTemplate(typeof(LabelsPage));
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Any item other than the exact string "Colors", including null or a non-string, falls
            // through to the typography template.
            if ((item as string) == "Colors")
            {
                return _colors;
            }
            return _typography;
        }
    }
}
