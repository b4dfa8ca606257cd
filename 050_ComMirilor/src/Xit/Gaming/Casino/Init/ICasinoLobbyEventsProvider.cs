/*
 * Declares the managed form of a Java interface with two void methods, each taking one deeplink
 * string. The Register attributes tie them to Java by name, signature and invoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init;

[Register ("com/mirilor/xit/gaming/casino/init/CasinoLobbyEventsProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyEventsProviderInvoker")]
public interface ICasinoLobbyEventsProvider : IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// Both methods have the signature (Ljava/lang/String;)V and accept null, as the nullable
	/// parameters show.
	/// </summary>
	[Register ("listenForGameDeeplink", "(Ljava/lang/String;)V", "GetListenForGameDeeplink_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyEventsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void ListenForGameDeeplink (string? gameDeeplink);

	[Register ("listenForPageDeeplink", "(Ljava/lang/String;)V", "GetListenForPageDeeplink_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyEventsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void ListenForPageDeeplink (string? pageDeeplink);
}
