using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Util;

/// <summary>
/// An interface for using this application's local storage.
/// </summary>
[Register("com/mirilor/accountplatform/util/LocalStorage", "", "Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker")]
public interface ILocalStorage : IJavaObject, IDisposable, IJavaPeerable {
	/// <returns>
	///   <para>The value associated with this key as a boolean, or null if nothing was found.</para>
	/// </returns>
	[Register ("getBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBoolean_Ljava_lang_String_Handler:Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	global::Java.Lang.Boolean? GetBoolean (string key);

	/// <returns>
	///   <para>The value associated with this key as an int, or null if nothing was found.</para>
	/// </returns>
	[Register ("getInt", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetInt_Ljava_lang_String_Handler:Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	global::Java.Lang.Integer? GetInt (string key);

	/// <returns>
	///   <para>The value associated with this key as a string, or null if nothing was found.</para>
	/// </returns>
	[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	string? GetString (string key);

	/// <summary>
	/// <para>Store a boolean value in local storage.</para>
	/// </summary>
	[Register ("setBoolean", "(Ljava/lang/String;Z)V", "GetSetBoolean_Ljava_lang_String_ZHandler:Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	void SetBoolean (string key, bool value);

	/// <summary>
	/// <para>Store an integer value in local storage.</para>
	/// </summary>
	[Register ("setInt", "(Ljava/lang/String;I)V", "GetSetInt_Ljava_lang_String_IHandler:Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	void SetInt (string key, int value);

	/// <summary>
	/// <para>Store a string value in local storage.</para>
	/// </summary>
	[Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Accountplatform.Util.ILocalStorageInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	void SetString (string key, string value);

}
