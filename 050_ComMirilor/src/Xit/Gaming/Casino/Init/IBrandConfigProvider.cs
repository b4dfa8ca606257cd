/*
 * Declares the managed form of a Java interface with four read-only values, each getter mapped to
 * a Java getter by name and JNI signature. The type-level Register names an invoker type for
 * calling Java implementations, and each connector string names a handler on that invoker in the
 * given assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init;

[Register ("com/mirilor/xit/gaming/casino/init/BrandConfigProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProviderInvoker")]
public interface IBrandConfigProvider : IJavaObject, IDisposable, IJavaPeerable
{

	string? AppId {
		[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? DeeplinkPath {
		[Register ("getDeeplinkPath", "()Ljava/lang/String;", "GetGetDeeplinkPathHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	/// <summary>
	/// The JNI return type Z is Java boolean, shown as bool. The Java getter keeps the name
	/// getIsLoyaltySupported, so the Register name, not the C# name, has to match it.
	/// </summary>
	bool IsLoyaltySupported {
		[Register ("getIsLoyaltySupported", "()Z", "GetGetIsLoyaltySupportedHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? Operator {
		[Register ("getOperator", "()Ljava/lang/String;", "GetGetOperatorHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

}
