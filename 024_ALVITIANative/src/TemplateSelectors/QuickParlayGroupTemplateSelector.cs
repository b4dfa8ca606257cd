/*
 * Chooses a group header: a date header for items implementing IHasEventDate, otherwise an empty
 * cell. Both templates are built once and reused.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Native.Views.QuickParlay;
using Xamarin.Forms;

namespace ALVITIA.Native.TemplateSelectors
{
	public class QuickParlayGroupTemplateSelector : DataTemplateSelector
	{
		private readonly DataTemplate _emptyHeader
			= new DataTemplate(typeof(EmptyViewCell));

		private readonly DataTemplate _dateHeader
			= new DataTemplate(typeof(QuickParlayDateGroupHeader));

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			if (item is IHasEventDate)
			{
				return _dateHeader;
			}

			return _emptyHeader;
		}
	}
}
