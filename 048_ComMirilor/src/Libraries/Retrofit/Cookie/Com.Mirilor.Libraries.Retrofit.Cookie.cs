// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Libraries.Retrofit.Cookie {

	[Register ("com/mirilor/libraries/retrofit/cookie/CookieStash", "", "Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStashInvoker")]
	public partial interface ICookieStash : IJavaObject, IJavaPeerable {
		[Register ("add", "(Ljava/net/URI;Ljava/net/HttpCookie;)V", "GetAdd_Ljava_net_URI_Ljava_net_HttpCookie_Handler:Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStashInvoker")]
		void Add (global::Java.Net.URI? uri, global::Java.Net.HttpCookie? cookie);

		[Register ("get", "(Ljava/net/URI;)Ljava/util/List;", "GetGet_Ljava_net_URI_Handler:Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStashInvoker")]
		global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? Get (global::Java.Net.URI? uri);
	}
}
