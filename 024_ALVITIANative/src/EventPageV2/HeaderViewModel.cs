/*
 * Abstract page header: a title and a command tied to that title.
 */
using System.Windows.Input;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class HeaderViewModel : BaseViewModel
    {
        public abstract string Title { get; }
        public abstract ICommand TitleCommand { get; }
    }
}
