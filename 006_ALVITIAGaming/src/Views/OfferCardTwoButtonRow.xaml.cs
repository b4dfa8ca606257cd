/*
 * A XAML-built Grid row whose Dispose detaches its binding context and removes all child views.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
	public partial class OfferCardTwoButtonRow: Grid, IDisposable
	{
		bool hasParent = true;

		public OfferCardTwoButtonRow()
		{
			InitializeComponent();
		}

		public void Dispose()
		{
			BindingContext = null;
			Children.Clear();
		}
	}
}
