/*
 * Makes a list cell whose content is a newly constructed T.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
	public class GenericViewCell<T> : ViewCell where T : View, new()
	{
		public GenericViewCell()
		{
			View = new T();
		}
	}
}
