/*
 * Spins a view in 60-degree steps and uses the view's IsEnabled as its run flag: triggering sets
 * it true, and rotation continues until StopRotateSpinnerTriggerAction sets it false.
 */
using ALVITIA.Ident.Location.Interfaces;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location.Actions
{
	public class RotateSpinnerTriggerAction : TriggerAction<View>
	{
		protected override async void Invoke(View sender)
		{
			var isDeviceEnergySaverModeEnabled = false;
			if (Device.RuntimePlatform == Device.Android)
			{
				isDeviceEnergySaverModeEnabled = Battery.EnergySaverStatus == EnergySaverStatus.On;
			}

			// Only a disabled view starts spinning, so a second trigger during a spin does
			// nothing; Android energy saver skips spinning.
			if (!sender.IsEnabled && !isDeviceEnergySaverModeEnabled)
			{
				sender.IsEnabled = true;

				while (sender.IsEnabled)
				{
					for (var i = 1; i < 7; i++)
					{
						// Six steps reach 360, so rotation is reset to 0 before each new pass.
						if (sender.Rotation >= 360) sender.Rotation = 0;
						// Add delay for animation on Android while System Developer Preferences are enabled
						if (Device.RuntimePlatform == Device.Android && DependencyService.Get<IDeveloperSettingsUtil>().AreDeveloperSettingsEnabled())
						{
							sender.RotateTo(i * 60, 250, Easing.Linear).DKHandleExceptionDefault();
							await Task.Delay(250);
						}
						else
						{
							await sender.RotateTo(rotation: i * 60, length: 250);
						}
					}
				}
			}
		}
	}
}
