/*
 * Defines a list cell whose XAML layout loads in the constructor on iOS and in the InitializeCell
 * override.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Native.Accessibility;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
  [XamlCompilation (XamlCompilationOptions.Compile)]
  public partial class IndividualEventGridCell : FastCell
  {
    /// <summary>
    /// Static, so all cells share it: successive header labels get suffixes 1, 2, and so on.
    /// </summary>
    static int _automationIdCount = 1;

    public IndividualEventGridCell ()
    {
      if (Device.RuntimePlatform == Device.iOS)
        InitializeComponent ();
    }

    private void SetAutomationIdsForTesting ()
    {
      this.HeaderLabel.AutomationId = string.Format ("label-individual_event_grid_cell-header_label-{0}", _automationIdCount);

      // Increment counter
      _automationIdCount++;
    }

    protected override void InitializeCell ()
    {
      InitializeComponent ();
    }

    /// <summary>
    /// Nothing is rebound, whether or not the cell is recycled.
    /// </summary>
    protected override void SetupCell (bool isRecycled)
    {
    }
  }
}
