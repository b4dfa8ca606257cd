/*
 * Code-behind for an avatar view deriving from LocationCheck; the constructor only loads the XAML
 * layout through InitializeComponent.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Gaming.Xit;
using ALVITIA.Gaming.Xit.Models;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	public partial class AccountAvatarView : LocationCheck
	{
		public AccountAvatarView ()
		{
			InitializeComponent ();
		}

		void SetAutomationIdsForTesting ()
		{
			// The fixed identifier lets UI tests find the avatar element.
			AccountAvatar.AutomationId = "cached_image-account_avatar_view-account_avatar";
		}
	}
}
