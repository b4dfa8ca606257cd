/*
 * A label subclass that adds no behaviour.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
	public class HtmlLabel : Label
	{
		public HtmlLabel()
		{
		}
	}
}
