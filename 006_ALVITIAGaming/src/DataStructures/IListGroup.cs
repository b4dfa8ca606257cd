/*
 * Shape of a list group header: its view model, label, a new-label flag, colors and label inset.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.DataStructures
{
    public interface IListGroup
    {
        object GroupViewModel { get; set; }

        string Label { get; set; }

        bool ShowNewLabel { get; set; }

        Color BackgroundColor { get; set; }

        Color TextColor { get; set; }

        Thickness LabelInset { get; set; }
    }
}
