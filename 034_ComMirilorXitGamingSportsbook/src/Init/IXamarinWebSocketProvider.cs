using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='XamarinWebSocketProvider']"
	[Register("com/mirilor/xit/gaming/sportsbook/init/XamarinWebSocketProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IXamarinWebSocketProviderInvoker")]
	public partial interface IXamarinWebSocketProvider : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='XamarinWebSocketProvider']/method[@name='subscribe' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.init.XitChannelConfiguration'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[Register("subscribe", "(Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/init/XitChannelConfiguration;Lkotlin/jvm/functions/Function1;)Lkotlin/jvm/functions/Function0;", "GetSubscribe_Ljava_lang_String_Lcom_mirilor_xit_gaming_sportsbook_init_XitChannelConfiguration_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IXamarinWebSocketProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Kotlin.Jvm.Functions.IFunction0? Subscribe(string? subscriber, global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.XitChannelConfiguration? eventName, global::Kotlin.Jvm.Functions.IFunction1? action);

	}
}
