/*
 * Binds a nested Java helper class, `$DefaultImpls`, as a managed type with no callable members.
 * Its only constructor is internal and wraps an existing Java reference, so C# code cannot create
 * instances directly. The static binding supplies the class handle and threshold values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	[Register("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface$DefaultImpls", DoNotGenerateAcw = true)]
	public sealed class AccountPlatformApiInterfaceDefaultImpls : Java.Lang.Object
	{
		/// <summary>
		/// The `$` in the name is the JVM binary-name form for a class nested inside the interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface$DefaultImpls", typeof(AccountPlatformApiInterfaceDefaultImpls));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java reference handed over by the runtime. The transfer mode decides who
		/// deletes it.
		/// </summary>
		internal AccountPlatformApiInterfaceDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
