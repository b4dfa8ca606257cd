/*
 * Declares a Java-bound interface holding a user key that can be read and set, plus a nullable
 * Kotlin Flow exposed as UserKeyFlow.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/UserProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IUserProviderInvoker")]
	public interface IUserProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The getter and setter are registered separately as getUserKey and setUserKey, so each
		/// accessor maps to its own Java method.
		/// </summary>
		string? UserKey {
			[Register ("getUserKey", "()Ljava/lang/String;", "GetGetUserKeyHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IUserProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
			[Register ("setUserKey", "(Ljava/lang/String;)V", "GetSetUserKey_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IUserProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			set;
		}

		/// <summary>
		/// Declared nullable, unlike the Flow properties on the other providers.
		/// </summary>
		IFlow? UserKeyFlow {
			[Register ("getUserKeyFlow", "()Lkotlinx/coroutines/flow/Flow;", "GetGetUserKeyFlowHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IUserProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
			get;
		}

	}
}
