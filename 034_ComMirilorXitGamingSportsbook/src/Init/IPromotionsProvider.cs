/*
 * Binds a Java promotions interface to .NET so managed code can read a user's promotion details
 * and act on single promotions. OptIn and OpenPromotionTerms identify a promotion by a 64-bit id
 * (JNI type J, C# long), while OpenPromotionLink takes a string. RegisterUpdateOptedIn and
 * RegisterUpdatePromotions each take a one-argument Kotlin callback and return a zero-argument
 * Kotlin function created by the Java implementation, which decides what invoking it does. Each
 * member's Register attribute pairs it with its Java method name and JNI signature, and calls
 * reach the Java implementation through that pairing.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']"
	[Register("com/mirilor/xit/gaming/sportsbook/init/PromotionsProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker")]
	public partial interface IPromotionsProvider : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Read-only property backed by the Java getter getPromotions, whose JNI signature returns
		/// a UserPromotionsDetailsResponse object reference. The C# type is nullable, so a Java
		/// null comes through as null and callers must handle it before reading any details. The
		/// third Register argument names the handler in IPromotionsProviderInvoker that the runtime
		/// uses when Java calls into a managed implementation of this getter. The interface
		/// declares no setter, and besides this property the only promotions input it declares is
		/// the callback passed to RegisterUpdatePromotions.
		/// </summary>
		global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.UserPromotionsDetailsResponse? Promotions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']/method[@name='getPromotions' and count(parameter)=0]"
			[Register("getPromotions", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/UserPromotionsDetailsResponse;", "GetGetPromotionsHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']/method[@name='openPromotionLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("openPromotionLink", "(Ljava/lang/String;)V", "GetOpenPromotionLink_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void OpenPromotionLink(string? link);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']/method[@name='openPromotionTerms' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register("openPromotionTerms", "(J)V", "GetOpenPromotionTerms_JHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void OpenPromotionTerms(long promotionId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']/method[@name='optIn' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register("optIn", "(J)V", "GetOptIn_JHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void OptIn(long promotionId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']/method[@name='registerUpdateOptedIn' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register("registerUpdateOptedIn", "(Lkotlin/jvm/functions/Function1;)Lkotlin/jvm/functions/Function0;", "GetRegisterUpdateOptedIn_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Kotlin.Jvm.Functions.IFunction0? RegisterUpdateOptedIn(global::Kotlin.Jvm.Functions.IFunction1? onUpdatedOptedId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='PromotionsProvider']/method[@name='registerUpdatePromotions' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register("registerUpdatePromotions", "(Lkotlin/jvm/functions/Function1;)Lkotlin/jvm/functions/Function0;", "GetRegisterUpdatePromotions_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Kotlin.Jvm.Functions.IFunction0? RegisterUpdatePromotions(global::Kotlin.Jvm.Functions.IFunction1? onUpdatePromotions);

	}
}
