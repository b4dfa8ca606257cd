/*
 * Binds a Java provider whose single method returns the app host as a Kotlin coroutines
 * SharedFlow.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Provider {
	/// <summary>
	/// The flow comes back as the untyped ISharedFlow binding, so callers must cast emitted items
	/// themselves.
	/// </summary>
	[Register ("com/mirilor/mobilebase/provider/DkMobileBaseAppHostProvider", "", "Com.Mirilor.Mobilebase.Provider.IDkMobileBaseAppHostProviderInvoker")]
	public interface IDkMobileBaseAppHostProvider : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.provider']/interface[@name='DkMobileBaseAppHostProvider']/method[@name='appHost' and count(parameter)=0]"
		[Register ("appHost", "()Lkotlinx/coroutines/flow/SharedFlow;", "GetAppHostHandler:Com.Mirilor.Mobilebase.Provider.IDkMobileBaseAppHostProviderInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		global::Xamarin.KotlinX.Coroutines.Flow.ISharedFlow AppHost ();
	}
}
