using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.clickhandling']/interface[@name='OnClickEventDebounceCutter']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter", "", "Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.IOnClickEventDebounceCutterInvoker")]
	public interface IOnClickEventDebounceCutter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.clickhandling']/interface[@name='OnClickEventDebounceCutter']/method[@name='processEvent' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("processEvent", "(Lkotlin/jvm/functions/Function0;)V", "GetProcessEvent_Lkotlin_jvm_functions_Function0_Handler:Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.IOnClickEventDebounceCutterInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
		void ProcessEvent (global::Kotlin.Jvm.Functions.IFunction0? e);
	}
}
