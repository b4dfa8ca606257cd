using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='EnterpriseJwtProvider']"
	[Register("com/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProviderInvoker")]
	public partial interface IEnterpriseJwtProvider : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='EnterpriseJwtProvider']/method[@name='registerReceiveJWTCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register("registerReceiveJWTCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterReceiveJWTCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void RegisterReceiveJWTCallback(global::Kotlin.Jvm.Functions.IFunction1? onJwtToken);

	}
}
