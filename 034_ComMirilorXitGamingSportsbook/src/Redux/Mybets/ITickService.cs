using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Mybets
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.mybets']/interface[@name='ITickService']"
	[Register("com/mirilor/xit/gaming/sportsbook/redux/mybets/ITickService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Mybets.ITickServiceInvoker")]
	public partial interface ITickService : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.mybets']/interface[@name='ITickService']/method[@name='clear' and count(parameter)=0]"
		[Register("clear", "()V", "GetClearHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Mybets.ITickServiceInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void Clear();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.mybets']/interface[@name='ITickService']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register("subscribe", "(Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "GetSubscribe_Ljava_lang_String_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Mybets.ITickServiceInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void Subscribe(string? name, global::Kotlin.Jvm.Functions.IFunction1? tickCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.mybets']/interface[@name='ITickService']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("unsubscribe", "(Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Mybets.ITickServiceInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void Unsubscribe(string? name);

	}
}
