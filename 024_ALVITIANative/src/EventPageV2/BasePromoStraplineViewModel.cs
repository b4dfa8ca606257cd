/*
 * Abstract strapline contract: an image, a title and the command run when the strapline is
 * clicked.
 */
using System.Windows.Input;
using ALVITIA.Foundation.Core;
using Xamarin.Forms;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BasePromoStraplineViewModel : BaseViewModel
    {
        public abstract ImageSource Image { get; }
        public abstract string Title { get; }
        public abstract ICommand ClickCommand { get; }
    }
}
