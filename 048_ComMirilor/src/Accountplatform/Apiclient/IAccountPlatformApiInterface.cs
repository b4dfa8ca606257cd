using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mirilor.Accountplatform.Apiclient {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient']/interface[@name='AccountPlatformApiInterface']"
	[Register ("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface", "", "Com.Mirilor.Accountplatform.Apiclient.IAccountPlatformApiInterfaceInvoker")]
	public partial interface IAccountPlatformApiInterface : global::Com.Mirilor.Accountplatform.Apiclient.IAccountPlatformApiService {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient']/interface[@name='AccountPlatformApiInterface']/method[@name='config' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register ("config", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Single;", "GetConfig_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler:Com.Mirilor.Accountplatform.Apiclient.IAccountPlatformApiInterfaceInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
		global::ReactiveX.Single? Config (string? operatorId, global::System.Collections.Generic.IDictionary<string, string>? headers, string? format);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient']/interface[@name='AccountPlatformApiInterface']/method[@name='loginV4' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.mirilor.accountplatform.contracts.LoginCommandV4'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("loginV4", "(Ljava/lang/String;Ljava/util/Map;Lcom/mirilor/accountplatform/contracts/LoginCommandV4;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetLoginV4_Ljava_lang_String_Ljava_util_Map_Lcom_mirilor_accountplatform_contracts_LoginCommandV4_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Accountplatform.Apiclient.IAccountPlatformApiInterfaceInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
		global::ReactiveX.Single? LoginV4 (string? operatorId, global::System.Collections.Generic.IDictionary<string, string>? headers, global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4? loginCommand, string? format, string? userAgent);

	}
}
