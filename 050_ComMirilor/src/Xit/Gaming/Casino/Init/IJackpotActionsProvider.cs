/*
 * Declares a Java-bound interface that reports a player's jackpot contribution opt-out tap by GUID
 * and exposes the opt status as a Kotlin Flow.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/JackpotActionsProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IJackpotActionsProviderInvoker")]
	public interface IJackpotActionsProvider : IJavaObject, IDisposable, IJavaPeerable {
		IFlow JackpotOptStatusFlow {
			[Register ("getJackpotOptStatusFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetJackpotOptStatusFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IJackpotActionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

		/// <summary>
		/// Returns void, so the interface offers no result for the tap other than what
		/// JackpotOptStatusFlow may emit.
		/// </summary>
		[Register ("playerContributionOptOutButtonTapped", "(Ljava/lang/String;)V", "GetPlayerContributionOptOutButtonTapped_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IJackpotActionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void PlayerContributionOptOutButtonTapped (string? guid);

	}
}
