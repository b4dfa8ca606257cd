/*
 * Clears IsEnabled, which ends RotateSpinnerTriggerAction's loop after its current step.
 */
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location.Actions
{
	public class StopRotateSpinnerTriggerAction : TriggerAction<View>
	{
		protected override void Invoke(View sender)
		{
			sender.IsEnabled = false;
		}
	}
}
