/*
 * Declares a Java-bound interface with one void method that takes no arguments, InfoButtonClicked,
 * registered to the Java method infoButtonClicked through the matching Invoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/RolloverBonusNavigationProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IRolloverBonusNavigationProviderInvoker")]
	public interface IRolloverBonusNavigationProvider : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("infoButtonClicked", "()V", "GetInfoButtonClickedHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IRolloverBonusNavigationProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void InfoButtonClicked ();

	}
}
