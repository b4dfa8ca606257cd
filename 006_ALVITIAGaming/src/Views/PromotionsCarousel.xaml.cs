/*
 * A ScrollingInlinePromotions control whose only added behavior is loading its XAML-defined layout
 * when constructed.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Arena;

namespace ALVITIA.Gaming.Views
{
    public partial class PromotionsCarousel : ScrollingInlinePromotions
    {
        public PromotionsCarousel()
        {
            InitializeComponent();
        }

    }
}
