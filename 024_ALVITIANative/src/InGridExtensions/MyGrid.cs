using Xamarin.Forms;

namespace ALVITIA.Native.InGridExtensions
{
    /// <summary>The grid that XAML under the InGridExtensions namespace lays its cells out in.</summary>
    public class MyGrid : Grid
    {
    }
}
