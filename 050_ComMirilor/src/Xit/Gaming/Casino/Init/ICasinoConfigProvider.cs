/*
 * Declares the managed form of a Java interface with one string value and two methods. Each member
 * is tied to its Java counterpart through a Register name, a JNI signature and a handler name on
 * the invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init;

[Register ("com/mirilor/xit/gaming/casino/init/CasinoConfigProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProviderInvoker")]
public interface ICasinoConfigProvider : IJavaObject, IDisposable, IJavaPeerable
{

	string? CasinoConfigType {
		[Register ("getCasinoConfigType", "()Ljava/lang/String;", "GetGetCasinoConfigTypeHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	[Register ("onLobbyReloaded", "()V", "GetOnLobbyReloadedHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void OnLobbyReloaded ();

	/// <summary>
	/// The Java method returns a Kotlin coroutines Flow, which reaches C# through the binding
	/// interface IFlow. The declared return type is not nullable, unlike the properties in the
	/// other interfaces.
	/// </summary>
	[Register ("reloadNativeLobby", "()Lkotlinx/coroutines/flow/Flow;", "GetReloadNativeLobbyHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	IFlow ReloadNativeLobby ();
}
