/*
 * Builds a readable title for a Xamarin.Forms page by trying, in order, a non-blank tracking
 * title, the page title plus type name, a toast header and message, then type names.
 */
using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;

namespace ALVITIA.Native.Utilities
{
	public static class TrackingExtensions
	{
		public static string GetTitle(this Page page)
		{
			if (page == null)
				return null;

			if (page is TrackingPage trackingPage && !string.IsNullOrWhiteSpace(trackingPage.TrackingTitle))
				return trackingPage.TrackingTitle;

			if (!string.IsNullOrWhiteSpace(page.Title))
				return page.Title + " (" + page.GetType().Name + ")";

			if (page is Views.ToastPopupPage)
			{
				if (page.BindingContext is ViewModels.ToastMessageViewModel toastMessage)
					return toastMessage.Header + ": " + toastMessage.Message;
			}

			// With a null BindingContext the null-conditional concatenates as empty, so a page of
			// type A yields "A-".
			return page.GetType().Name + "-" + page.BindingContext?.GetType().Name;
		}
	}
}
