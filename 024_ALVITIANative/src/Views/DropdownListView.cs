/*
 * Subclasses ListView without adding members or behaviour; the constructor is empty.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
	public class DropdownListView : ListView
	{
		public DropdownListView()
		{
		}
	}
}
