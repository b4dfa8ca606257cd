using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PayTableProvider']"
	[Register("com/mirilor/xit/gaming/sportsbook/init/PayTableProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPayTableProviderInvoker")]
	public partial interface IPayTableProvider : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PayTableProvider']/method[@name='getPayTable' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
		[Register("getPayTable", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetPayTable_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPayTableProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Java.Lang.Object? GetPayTable(global::Kotlin.Coroutines.IContinuation? p0);

	}
}
