/*
 * Binds a Java interface into .NET so that Java objects implementing it can be used through two
 * read-only properties. The Register attributes map each property getter to its Java method name
 * and JNI signature. They also name a connector on the invoker type, which the binding runtime
 * uses to marshal calls across the bridge.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']"
	[Register("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceType", "", "Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker")]
	public interface ISiteExperienceType : global::Java.IO.ISerializable, IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']/method[@name='getNativeEasyLogin' and count(parameter)=0]"
		Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin NativeEasyLogin {
			// The JNI signature takes no arguments and returns a NativeEasyLogin object reference.
			[Register("getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "GetGetNativeEasyLoginHandler:Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker, MiriLor.SDK.Bindings.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']/method[@name='getNativeEasyLoginDisabled' and count(parameter)=0]"
		global::Java.Lang.Boolean NativeEasyLoginDisabled {
			// The return type is the boxed java.lang.Boolean rather than bool, so callers can
			// receive null as well as true or false.
			[Register("getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;", "GetGetNativeEasyLoginDisabledHandler:Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker, MiriLor.SDK.Bindings.Android")]
			get;
		}

	}

}
