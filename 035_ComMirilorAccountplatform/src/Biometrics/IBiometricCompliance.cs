/*
 * Declares one Java-backed check that takes an Android Context and an optional NativeEasyLogin
 * setting and returns a BiometricComplianceState, dispatched through the registered invoker.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient.Configuration;

namespace Com.Mirilor.Accountplatform.Biometrics;

/// <summary>
/// An interface representing biometric compliance checks.
/// </summary>
[Register("com/mirilor/accountplatform/biometrics/BiometricCompliance", "", "Com.Mirilor.Accountplatform.Biometrics.IBiometricComplianceInvoker")]
public interface IBiometricCompliance : IJavaObject, IDisposable, IJavaPeerable {
	/// <summary>
	/// nativeEasyLogin is nullable like ISiteExperienceType.NativeEasyLogin, so that property can
	/// be passed straight in; the JNI signature must match the Java method exactly for the call to
	/// resolve.
	/// </summary>
	[Register ("isBiometricsAllowed", "(Landroid/content/Context;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;)Lcom/mirilor/accountplatform/biometrics/BiometricComplianceState;", "GetIsBiometricsAllowed_Landroid_content_Context_Lcom_mirilor_accountplatform_apiclient_configuration_NativeEasyLogin_Handler:Com.Mirilor.Accountplatform.Biometrics.IBiometricComplianceInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	BiometricComplianceState IsBiometricsAllowed (Context context, NativeEasyLogin? nativeEasyLogin);
}
