/*
 * Declares a Java-bound interface for a daily rewards feature: a feature-flag getter, a launcher
 * keyed by promotion id, and an info modal built from text fields and an opt-in flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProviderInvoker")]
	public interface IPPWDailyRewardsProvider : IJavaObject, IDisposable, IJavaPeerable {
		bool IsFeatureFlagEnabled {
			[Register ("isFeatureFlagEnabled", "()Z", "GetIsFeatureFlagEnabledHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

		/// <summary>
		/// JNI type J is a 64-bit Java long, which matches C# long without truncation.
		/// </summary>
		[Register ("launchDailyRewardsGame", "(J)V", "GetLaunchDailyRewardsGame_JHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void LaunchDailyRewardsGame (long promotionId);

		/// <summary>
		/// Takes five string arguments in a row, including the expiration date as text, so swapped
		/// arguments still compile; their order must follow the JNI signature.
		/// </summary>
		[Register ("showInfoModal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "GetShowInfoModal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ShowInfoModal (string? backgroundImageSource, string? ctaText, string? headline, string? expirationDate, string? terms, bool isOptedIn);

	}
}
