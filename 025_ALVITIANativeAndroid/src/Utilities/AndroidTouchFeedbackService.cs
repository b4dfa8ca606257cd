using Android.Content;
using Android.Media;

using ALVITIA.Native.Interfaces;

using Xamarin.Essentials;

namespace ALVITIA.Native.Android.Utilities
{
	/// <summary>
	/// Touch feedback on the device: the system's keypress sounds for the keyboard's keys and a
	/// click of the device's haptic feedback for a soft impact.
	/// </summary>
	public class AndroidTouchFeedbackService : ITouchFeedbackService
	{
		readonly Context _context;

		public AndroidTouchFeedbackService(Context context)
		{
			_context = context;
		}

		AudioManager Audio => (AudioManager)_context.GetSystemService(Context.AudioService);

		public void PlayClickSound() => Audio.PlaySoundEffect(SoundEffect.KeypressStandard);

		public void PlayDeleteSound() => Audio.PlaySoundEffect(SoundEffect.KeypressDelete);

		public void PlayModifySound() => Audio.PlaySoundEffect(SoundEffect.KeypressSpacebar);

		public void SoftImpact() => HapticFeedback.Perform(HapticFeedbackType.Click);
	}
}
