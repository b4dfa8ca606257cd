/*
 * Declares a Java-bound interface with one read-only property, a Kotlin Flow of refresh events
 * obtained through the Java getter getPPWRefreshEventFlow; it has no method to trigger a refresh.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IPPWRefreshEventProviderInvoker")]
	public interface IPPWRefreshEventProvider : IJavaObject, IDisposable, IJavaPeerable {
		IFlow PPWRefreshEventFlow {
			[Register ("getPPWRefreshEventFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetPPWRefreshEventFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IPPWRefreshEventProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}


	}
}
