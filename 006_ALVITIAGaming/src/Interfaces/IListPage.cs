/*
 * Exposes the ListView of a page that implements this interface.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IListPage
    {
        ListView List { get; }
    }
}
