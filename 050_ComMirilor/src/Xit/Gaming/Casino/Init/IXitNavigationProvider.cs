/*
 * Declares a Java-bound interface whose single method pops a popup page. Its JNI signature is ()V,
 * so despite the Async name it returns nothing to await.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/XitNavigationProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IXitNavigationProviderInvoker")]
	public interface IXitNavigationProvider : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("popPopupPageAsync", "()V", "GetPopPopupPageAsyncHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IXitNavigationProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void PopPopupPageAsync ();

	}
}
