/*
 * Binds a Java publish-subscribe client to .NET. Subscribe and Unsubscribe both take a subscriber
 * name and a channel name, so the signatures allow one channel to be requested under several
 * subscriber names, while IsSubscribed asks about a channel by its name alone. The one-argument
 * Kotlin callback passed to RegisterReceiveDataCallback is the only receive path the interface
 * declares. UnregisterReceiveDataCallback takes no argument, so it cannot name which callback to
 * remove. The interface also exposes a prefix string for bet-offer channels.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']"
	[Register("com/mirilor/xit/gaming/sportsbook/pubsub/XamarinPusherClient", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker")]
	public partial interface IXamarinPusherClient : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Read through the Java getter getBetOffersPusherChannelPrefix, and can be null according
		/// to its nullable marker. The interface never combines this prefix with anything else.
		/// Subscribe, Unsubscribe and IsSubscribed take full channel names exactly as given, so any
		/// joining of prefix and identifier happens outside this interface, before those calls. The
		/// string crosses JNI as a java.lang.String and arrives as a C# string.
		/// </summary>
		string? BetOffersPusherChannelPrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']/method[@name='getBetOffersPusherChannelPrefix' and count(parameter)=0]"
			[Register("getBetOffersPusherChannelPrefix", "()Ljava/lang/String;", "GetGetBetOffersPusherChannelPrefixHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']/method[@name='isSubscribed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("isSubscribed", "(Ljava/lang/String;)Z", "GetIsSubscribed_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		bool IsSubscribed(string? channelName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']/method[@name='registerReceiveDataCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register("registerReceiveDataCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void RegisterReceiveDataCallback(global::Kotlin.Jvm.Functions.IFunction1? onPusherMessage);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register("subscribe", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSubscribe_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void Subscribe(string? subscriber, string? channelName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']/method[@name='unregisterReceiveDataCallback' and count(parameter)=0]"
		[Register("unregisterReceiveDataCallback", "()V", "GetUnregisterReceiveDataCallbackHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void UnregisterReceiveDataCallback();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub']/interface[@name='XamarinPusherClient']/method[@name='unsubscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register("unsubscribe", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void Unsubscribe(string? subscriber, string? channelName);

	}
}
