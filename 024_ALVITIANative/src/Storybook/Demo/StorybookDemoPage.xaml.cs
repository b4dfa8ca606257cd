/*
 * A compiled XAML demo page, plus a view model whose Title alternates between two strings as the
 * base class's tick advances.
 */
using Plugin.CrossPlatformTintedImage.Abstractions;
using System.Collections.Generic;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.CommunityToolkit.Markup.GridRowsColumns;

namespace ALVITIA.Native.Storybook.Demo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StorybookDemoPage : ContentPage
	{
		public StorybookDemoPage()
		{
			InitializeComponent();
		}
	}

	public class StorybookDemoViewModel : DynamicStoryViewModel
	{
		protected override int TickInterval => 1;
		private readonly IList<string> _titles = new List<string> { "Story 1", "Story 2" };

		/// <summary>
		/// Indexes by the value Read returns for CurrentTick modulo two, e.g. 0 gives "Story 1" and
		/// 3 gives "Story 2".
		/// </summary>
		public string Title => _titles[Read(CurrentTick) % _titles.Count];

		protected override void OnTick(int tick)
		{
		}
	}
}
