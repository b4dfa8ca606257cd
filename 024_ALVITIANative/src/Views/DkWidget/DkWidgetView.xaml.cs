/*
 * Code-behind for a carousel with a row of indicator children: it colours the indicator of the
 * current position and, while the carousel scrolls, scales and fades the cards through the view
 * model bound to the carousel. Size allocation and position changes recolour indicators, and
 * scroll events write CustomScale and CustomOpacity onto the card view models.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.DkWidget;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.DkWidget
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DkWidgetView : ContentView
	{
		private const double MIN_SCALE = 0.9;
		private const double MIN_OPACITY = 0.5;

		private const double TOLERANCE = 0.01;

		public DkWidgetView()
		{
			InitializeComponent();
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			// A size of -1 is compared with a tolerance because the values are doubles; the
			// Position check keeps the indicator index in range.
			if (Math.Abs(width - (-1)) > TOLERANCE && Math.Abs(height - (-1)) > TOLERANCE &&
			    WidgetCarousel.Position < Indicator.Children.Count)
			{
				Indicator.Children[WidgetCarousel.Position].BackgroundColor =
					ArenaColors.Get(ColorName.Grey, 400);
			}
		}

		private void WidgetCarousel_OnPositionChanged(object sender, PositionChangedEventArgs e)
		{
			// Positions such as -1, or any beyond the indicator count, are ignored.
			if (e.PreviousPosition < 0 || e.CurrentPosition < 0 ||
			    e.PreviousPosition >= Indicator.Children.Count ||
			    e.CurrentPosition >= Indicator.Children.Count) return;
			Indicator.Children[e.PreviousPosition].BackgroundColor =
				ArenaColors.Get(ColorName.Grey, 700);
			Indicator.Children[e.CurrentPosition].BackgroundColor =
				ArenaColors.Get(ColorName.Grey, 400);
		}


		private void WidgetCarousel_OnScrolled(object sender, ItemsViewScrolledEventArgs e)
		{
			double itemSpacing = WidgetCarousel.ItemsLayout.ItemSpacing;
			// One step of vertical scrolling is taken as the carousel's height plus the item
			// spacing.
			double itemSize = WidgetCarousel.Height + itemSpacing;
			double scrollOffset = Math.Abs(e.VerticalOffset) % itemSize;
			// V-shaped curve over one step: offset 0 gives (-0.1)(-1)+0.9 = 1.0, half a step gives
			// 0.9, and nearly a full step rises back toward 1.0.
			double scale = (2 * (1 - MIN_SCALE) / itemSize * scrollOffset - (1 - MIN_SCALE)) *
			               (scrollOffset % itemSize >= itemSize / 2 ? 1 : -1) +
			               MIN_SCALE;
			// Maps scale 0.9 to 1.0 linearly onto opacity 0.5 to 1.0; for example, 0.95 gives
			// 0.75.
			double opacity = MIN_OPACITY + (scale - MIN_SCALE) / (1 - MIN_SCALE) * (1 - MIN_OPACITY);

			try
			{
				// The current card and both neighbours get the same values, and a failed cast or
				// index is only logged.
				int pos = ((DkWidgetViewModel) WidgetCarousel.BindingContext).CurrentPosition;
				((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList[pos].CustomScale = scale;
				((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList[pos].CustomOpacity = opacity;

				if (pos - 1 >= 0)
				{
					int p = pos - 1;
					((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList[p].CustomScale = scale;
					((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList[p].CustomOpacity = opacity;
				}

				if (pos + 1 <= ((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList.Count - 1)
				{
					int n = pos + 1;
					((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList[n].CustomScale = scale;
					((DkWidgetViewModel) WidgetCarousel.BindingContext).CardViewModelsList[n].CustomOpacity = opacity;
				}
			}
			catch (Exception exception)
			{
				Console.WriteLine("Exception when trying to set CustomScale/CustomOpacity in WidgetCarousel_OnScrolled: " +
				                  exception.Message);
			}
		}
	}
}
