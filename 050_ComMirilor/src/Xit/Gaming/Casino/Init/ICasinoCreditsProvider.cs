/*
 * Declares the managed form of a Java interface with three read-only values and six methods. Two
 * of the values are Kotlin Flow objects seen through IFlow. Two method names are each overloaded
 * for a Game model object and a string guid, and the JNI signatures keep each pair of overloads
 * apart. Every member names its own handler on the invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init;

[Register ("com/mirilor/xit/gaming/casino/init/CasinoCreditsProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker")]
public interface ICasinoCreditsProvider : IJavaObject, IDisposable, IJavaPeerable
{

	/// <summary>
	/// Nullable like RestrictedCasinoCreditsGamesFlow, so callers must handle a null Flow before
	/// collecting from it.
	/// </summary>
	IFlow? GlobalCasinoCreditsFlow {
		[Register ("getGlobalCasinoCreditsFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetGlobalCasinoCreditsFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	/// <summary>
	/// Maps to a Java getter named isCasinoLobbyMigrationEnabled with return type Z, without the
	/// usual get prefix.
	/// </summary>
	bool IsCasinoLobbyMigrationEnabled {
		[Register ("isCasinoLobbyMigrationEnabled", "()Z", "GetIsCasinoLobbyMigrationEnabledHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	IFlow? RestrictedCasinoCreditsGamesFlow {
		[Register ("getRestrictedCasinoCreditsGamesFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetRestrictedCasinoCreditsGamesFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	/// <summary>
	/// This overload and the next share the Java name launchCasinoCreditGame. They differ in
	/// signature, Game here and String there, and each has its own handler name, so both stay
	/// bound.
	/// </summary>
	[Register ("launchCasinoCreditGame", "(Lcom/mirilor/xit/gaming/casino/model/Game;)V", "GetLaunchCasinoCreditGame_Lcom_mirilor_xit_gaming_casino_model_Game_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void LaunchCasinoCreditGame (global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? game);

	[Register ("launchCasinoCreditGame", "(Ljava/lang/String;)V", "GetLaunchCasinoCreditGame_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void LaunchCasinoCreditGame (string? guid);

	[Register ("onGlobalCasinoCardClicked", "()V", "GetOnGlobalCasinoCardClickedHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void OnGlobalCasinoCardClicked ();

	/// <summary>
	/// The same overload pattern as launchCasinoCreditGame: one signature takes a Game model object
	/// and the other a string guid, each with its own handler.
	/// </summary>
	[Register ("showGameInfoModal", "(Lcom/mirilor/xit/gaming/casino/model/Game;)V", "GetShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void ShowGameInfoModal (global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? game);

	[Register ("showGameInfoModal", "(Ljava/lang/String;)V", "GetShowGameInfoModal_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
	void ShowGameInfoModal (string? guid);

}
