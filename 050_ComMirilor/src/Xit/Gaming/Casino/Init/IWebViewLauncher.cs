/*
 * Declares a Java-bound interface with a single void method that opens a web view popup from a
 * page title and a path, both passed as nullable Java strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/WebViewLauncher", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IWebViewLauncherInvoker")]
	public interface IWebViewLauncher : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("openWebViewPopup", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOpenWebViewPopup_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IWebViewLauncherInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void OpenWebViewPopup (string? pageTitle, string? path);

	}
}
