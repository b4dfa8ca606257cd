/*
 * Declares the managed form of a Java interface that exposes three URL strings as read-only
 * values. Each getter is bound to its Java method by name and by the signature
 * ()Ljava/lang/String;.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init;

[Register ("com/mirilor/xit/gaming/casino/init/CasinoDomainProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProviderInvoker")]
public interface ICasinoDomainProvider : IJavaObject, IDisposable, IJavaPeerable
{

	string? ApiBaseUrl {
		[Register ("getApiBaseUrl", "()Ljava/lang/String;", "GetGetApiBaseUrlHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	/// <summary>
	/// Declared as a non-nullable string, unlike ApiBaseUrl and PromotionsOptInBaseUrl, so C#
	/// nullable analysis treats its result as always present.
	/// </summary>
	string BaseUrl {
		[Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

	string? PromotionsOptInBaseUrl {
		[Register ("getPromotionsOptInBaseUrl", "()Ljava/lang/String;", "GetGetPromotionsOptInBaseUrlHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
	}

}
