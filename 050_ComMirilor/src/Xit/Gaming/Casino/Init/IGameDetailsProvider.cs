/*
 * Declares a Java-bound interface that answers game questions keyed by a GUID string: full Game
 * details, whether free credits apply, and a callback for the jackpot-terms tap. It also exposes
 * login state and a Kotlin Flow for the game-info modal's visibility.
 */
using System;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/GameDetailsProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProviderInvoker")]
	public interface IGameDetailsProvider : IJavaObject, IDisposable, IJavaPeerable {
		IFlow GameInfoModalVisibilityFlow {
			[Register ("getGameInfoModalVisibilityFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetGameInfoModalVisibilityFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

		/// <summary>
		/// Bound as a getter with JNI return type Z, a primitive boolean, so the value can never be
		/// null.
		/// </summary>
		bool IsUserLoggedIn {
			[Register ("isUserLoggedIn", "()Z", "GetIsUserLoggedInHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

		[Register ("canUseFreeCredits", "(Ljava/lang/String;)Z", "GetCanUseFreeCredits_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		bool CanUseFreeCredits (string? guid);

		/// <summary>
		/// The result is declared nullable, so callers must handle a null Game for any guid they
		/// pass.
		/// </summary>
		[Register ("getGameDetails", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/Game;", "GetGetGameDetails_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		Game? GetGameDetails (string? guid);

		[Register ("onJackpotTermsTapped", "(Ljava/lang/String;)V", "GetOnJackpotTermsTapped_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void OnJackpotTermsTapped (string? guid);

	}
}
