/*
 * Exposes a Java route interface to C#; its only member reads a route string, which may be null,
 * from the Java object.
 */
using Java.Interop;
using System;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.navigation']/interface[@name='PageRoute']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/navigation/PageRoute", "", "Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.IPageRouteInvoker")]
	public interface IPageRoute : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.navigation']/interface[@name='PageRoute']/method[@name='getRoute' and count(parameter)=0]"
		string? Route {
			// Java's getRoute maps to this getter. The connector names the invoker type that
			// supplies the callback when a managed class implements the interface.
			[global::Android.Runtime.Register ("getRoute", "()Ljava/lang/String;", "GetGetRouteHandler:Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.IPageRouteInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
			get;
		}
	}
}
