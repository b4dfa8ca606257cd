/*
 * Abstract promotion banner: a title and an expiration as display strings, an opt-in state with
 * its own title, and two commands, one to opt in and one to open the details.
 */
using System.Windows.Input;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BasePromoBannerViewModel : BaseViewModel
    {
        public abstract string Title { get; }
        public abstract ICommand OptInCommand { get; }
        public abstract ICommand GoToDetailsCommand { get; }
        public abstract OptInState OptInState { get; }
        public abstract string OptInTitle { get; }
        public abstract string Expiration { get; }
    }
}
