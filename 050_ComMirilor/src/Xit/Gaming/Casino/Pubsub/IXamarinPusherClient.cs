/*
 * Declares a Java-bound interface to a Pusher client. Channels are subscribed and unsubscribed per
 * subscriber name, membership is checked by channel name, and incoming data reaches a Kotlin
 * Function1 callback that is registered and later cleared.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Mirilor.Xit.Gaming.Casino.Pubsub {
	[Register ("com/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient", "", "Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker")]
	public interface IXamarinPusherClient : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Declared as a non-nullable string, unlike the other string members here.
		/// </summary>
		string BetOffersPusherChannelPrefix {
			[Register ("getBetOffersPusherChannelPrefix", "()Ljava/lang/String;", "GetGetBetOffersPusherChannelPrefixHandler:Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

		/// <summary>
		/// Takes only the channel name, not a subscriber, so the check cannot tell which subscriber
		/// holds the channel.
		/// </summary>
		[Register ("isSubscribed", "(Ljava/lang/String;)Z", "GetIsSubscribed_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		bool IsSubscribed (string? channelName);

		/// <summary>
		/// Function1 is Kotlin's one-argument function type; the managed side passes an IFunction1
		/// implementation as the message handler.
		/// </summary>
		[Register ("registerReceiveDataCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void RegisterReceiveDataCallback (IFunction1? onPusherMessage);

		[Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSubscribe_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void Subscribe (string? subscriber, string? channelName);

		/// <summary>
		/// Takes no arguments, so it cannot name which registered callback to remove.
		/// </summary>
		[Register ("unregisterReceiveDataCallback", "()V", "GetUnregisterReceiveDataCallbackHandler:Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void UnregisterReceiveDataCallback ();

		[Register ("unsubscribe", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void Unsubscribe (string? subscriber, string? channelName);

	}
}
