/*
 * Declares a Java-bound interface that starts the Firebase jackpot setup from a JWT and a lobby
 * path, then attaches listeners by passing a database path plus jackpot or pot identifiers as
 * strings. Initialization state is exposed as a Kotlin Flow through the one property. Each
 * member's Register attribute fixes the Java name and JNI signature that calls are routed through.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/FirebaseSetupProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProviderInvoker")]
	public interface IFirebaseSetupProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Typed as the non-generic IFlow, so the element type of emitted values is not visible
		/// here and they arrive untyped on the managed side.
		/// </summary>
		IFlow FirebaseInitializationFlow {
			[Register ("getFirebaseInitializationFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetFirebaseInitializationFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

		[Register ("initializeFirebaseJackpots", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInitializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void InitializeFirebaseJackpots (string? fbJwt, string? lobbyMatchedGamesFbPath);

		[Register ("listenForJackpotStatusChangedEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetListenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForJackpotStatusChangedEvent (string? jackpotFbStatusPath, string? jackpotId);

		[Register ("listenForJackpotWonEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetListenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForJackpotWonEvent (string? jackpotFbWonPath, string? jackpotId);

		/// <summary>
		/// Unlike the two other listeners, this one takes a third string, the pot id. All three are
		/// plain Java strings, so the compiler does not check argument order.
		/// </summary>
		[Register ("listenForPotAmountChangedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetListenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForPotAmountChangedEvent (string? jackpotFbAmountChangedPath, string? jackpotId, string? potId);

	}
}
