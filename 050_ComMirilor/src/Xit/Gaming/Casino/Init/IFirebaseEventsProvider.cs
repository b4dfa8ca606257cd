/*
 * Declares the managed side of a Java interface whose four methods each accept one event model
 * object from the casino model package and return nothing. Each member carries a Register
 * attribute that ties it to the Java method name, its JNI signature and a handler on the matching
 * Invoker class, so implementations act as Java peers that Java code can call.
 */
using System;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	/// <summary>
	/// The first argument must stay equal to the Java interface's path, and the third names the
	/// Invoker type that wraps Java-side implementations for managed callers.
	/// </summary>
	[Register ("com/mirilor/xit/gaming/casino/init/FirebaseEventsProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProviderInvoker")]
	public interface IFirebaseEventsProvider : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("listenForGameUnmatchedEvent", "(Lcom/mirilor/xit/gaming/casino/model/GameUnmatchedEvents;)V", "GetListenForGameUnmatchedEvent_Lcom_mirilor_xit_gaming_casino_model_GameUnmatchedEvents_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForGameUnmatchedEvent (GameUnmatchedEvents e);

		/// <summary>
		/// Shares its Java name with a method on IFirebaseSetupProvider, but the JNI signature here
		/// takes a JackpotStatusChangedEvents object rather than two strings.
		/// </summary>
		[Register ("listenForJackpotStatusChangedEvent", "(Lcom/mirilor/xit/gaming/casino/model/JackpotStatusChangedEvents;)V", "GetListenForJackpotStatusChangedEvent_Lcom_mirilor_xit_gaming_casino_model_JackpotStatusChangedEvents_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForJackpotStatusChangedEvent (JackpotStatusChangedEvents e);

		[Register ("listenForJackpotWonEvent", "(Lcom/mirilor/xit/gaming/casino/model/JackpotWonEvents;)V", "GetListenForJackpotWonEvent_Lcom_mirilor_xit_gaming_casino_model_JackpotWonEvents_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForJackpotWonEvent (JackpotWonEvents e);

		[Register ("listenForPotAmountChangedEvent", "(Lcom/mirilor/xit/gaming/casino/model/PotAmountChangedEvents;)V", "GetListenForPotAmountChangedEvent_Lcom_mirilor_xit_gaming_casino_model_PotAmountChangedEvents_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ListenForPotAmountChangedEvent (PotAmountChangedEvents e);

	}
}
