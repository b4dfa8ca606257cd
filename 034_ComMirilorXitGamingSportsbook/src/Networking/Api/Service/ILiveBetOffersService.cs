using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='LiveBetOffersService']"
	[Register("com/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILiveBetOffersServiceInvoker")]
	public partial interface ILiveBetOffersService : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='LiveBetOffersService']/method[@name='getDisplayGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register("getDisplayGroup", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetDisplayGroup_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILiveBetOffersServiceInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Java.Lang.Object? GetDisplayGroup(string? displayGroupId, global::Kotlin.Coroutines.IContinuation? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='LiveBetOffersService']/method[@name='getSubcategory' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.BetOffersWidgetsRequest'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register("getSubcategory", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetSubcategory_Lcom_mirilor_xit_gaming_sportsbook_networking_api_contract_betoffers_BetOffersWidgetsRequest_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILiveBetOffersServiceInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Java.Lang.Object? GetSubcategory(global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetsRequest? post, global::Kotlin.Coroutines.IContinuation? p1);
	}
}
