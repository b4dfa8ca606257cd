namespace ALVITIA.Gaming.Views.Cells
{
    /// <summary>
    /// The cells' XAML names the view-more row under this namespace; it is the views'
    /// ViewMoreBetComponent.
    /// </summary>
    public class ViewMoreBetComponent : Views.ViewMoreBetComponent
    {
    }
}
