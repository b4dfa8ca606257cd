/*
 * Start-of-list padding entry built on EndOfListPaddingViewModel, passing null and false to its
 * constructor.
 */
namespace ALVITIA.Gaming.ViewModels
{
    public class StartOfListPaddingViewModel : EndOfListPaddingViewModel
    {
		public StartOfListPaddingViewModel(string searchString = null) : base(null, false)
        {
        }
    }
}
