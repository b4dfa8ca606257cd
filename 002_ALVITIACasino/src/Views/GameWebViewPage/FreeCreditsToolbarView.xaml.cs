/*
 * Exposes a bindable close-button icon on a XAML-compiled toolbar view, so markup can give the
 * icon as a string and bindings can update it.
 */
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FreeCreditsToolbarView
	{
		/// <summary>
		/// No default value is passed, so the icon stays null until markup or a binding sets it.
		/// </summary>
		public static readonly BindableProperty CloseButtonIconProperty = BindableProperty.Create(nameof(CloseButtonIcon), typeof(ImageSource),
		typeof(FreeCreditsToolbarView));

		[TypeConverter(typeof(ImageSourceConverter))]
		public ImageSource CloseButtonIcon
		{
			get => (ImageSource)GetValue(CloseButtonIconProperty);
			set => SetValue(CloseButtonIconProperty, value);
		}
		
		public FreeCreditsToolbarView()
		{
			InitializeComponent();
		}
	}
}
