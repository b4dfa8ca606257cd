/*
 * Declares the managed form of a Java interface that gives the casino lobby five read-only string
 * values and takes three callbacks. Each getter and method is tied to its Java counterpart by
 * name, JNI signature and a handler name on the invoker type. All the strings are nullable, so
 * callers must be ready for a missing value.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using Java.Util.Functions;

namespace Com.Mirilor.Xit.Gaming.Casino.Init;

[Register ("com/mirilor/xit/gaming/casino/init/CasinoLobbyProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker")]
public interface ICasinoLobbyProvider : IJavaObject, IDisposable, IJavaPeerable
{

	string? AdId {
		[Register ("getAdId", "()Ljava/lang/String;", "GetGetAdIdHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? AppVersion {
		[Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? DeviceInstallKey {
		[Register ("getDeviceInstallKey", "()Ljava/lang/String;", "GetGetDeviceInstallKeyHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? DeviceKey {
		[Register ("getDeviceKey", "()Ljava/lang/String;", "GetGetDeviceKeyHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? Environment {
		[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	/// <summary>
	/// Signature ()V: no arguments and no result.
	/// </summary>
	[Register ("lobbyLoadFailed", "()V", "GetLobbyLoadFailedHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void LobbyLoadFailed ();

	/// <summary>
	/// The JNI signature (D)V takes a single Java double, which maps to the C# double offset.
	/// </summary>
	[Register ("onLobbyScroll", "(D)V", "GetOnLobbyScroll_DHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void OnLobbyScroll (double offset);

	/// <summary>
	/// The signature takes a Game and then a String, matched in order by game and context. Here
	/// context is a string, not an Android Context.
	/// </summary>
	[Register ("showGameInfoModal", "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/lang/String;)V", "GetShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void ShowGameInfoModal (global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? game, string? context);

}
