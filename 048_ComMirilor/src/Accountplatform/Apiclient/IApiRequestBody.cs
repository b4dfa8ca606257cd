using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient;

/// <summary>
/// An interface which models the request body of an API call.
/// </summary>
[Register("com/mirilor/accountplatform/apiclient/ApiRequestBody", "", "Com.Mirilor.Accountplatform.Apiclient.IApiRequestBodyInvoker")]
public partial interface IApiRequestBody : IJavaObject, IDisposable, IJavaPeerable {
	/// <summary>
	/// The binding allows a null result, so callers must check before sending it as a request body.
	/// </summary>
	[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler:Com.Mirilor.Accountplatform.Apiclient.IApiRequestBodyInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
	string? ToJsonString ();

}
