// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient {

	[Register ("com/mirilor/accountplatform/apiclient/ApService", "", "Com.Mirilor.Accountplatform.Apiclient.IApServiceInvoker")]
	public partial interface IApService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/accountplatform/apiclient/AccountPlatformApiService", "", "Com.Mirilor.Accountplatform.Apiclient.IAccountPlatformApiServiceInvoker")]
	public partial interface IAccountPlatformApiService : IJavaObject, IJavaPeerable {
	}
}
