/*
 * Wraps a Java-serializable attempt-state object whose only exposed member is a string read
 * through the Java getSerializedName getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics;

/// <summary>
/// An interface representing possible previous biometric attempt states.
/// </summary>
[Register("com/mirilor/accountplatform/biometrics/PreviousBiometricAttempt", "", "Com.Mirilor.Accountplatform.Biometrics.IPreviousBiometricAttemptInvoker")]
public interface IPreviousBiometricAttempt : IJavaObject, IDisposable, IJavaPeerable, global::Java.IO.ISerializable {
	/// <summary>
	/// Declared nullable, so callers must handle a null name.
	/// </summary>
	string? SerializedName {
		[Register ("getSerializedName", "()Ljava/lang/String;", "GetGetSerializedNameHandler:Com.Mirilor.Accountplatform.Biometrics.IPreviousBiometricAttemptInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
		get;
	}

}
