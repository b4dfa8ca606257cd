/*
 * Wraps a Java value class that groups one page of bets with a string-keyed map of events and a
 * cash-out response that can be null. The constructor converts the managed list and dictionary
 * into Java collections, creates the Java object in two steps and binds this wrapper to it. The
 * getters and component methods call Java accessors and wrap what they return. Copy asks Java for
 * a new instance built from three given values. Every method that passes managed collections keeps
 * its arguments alive and releases its temporary JNI references before returning.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Java.Lang;
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {

	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsPage", DoNotGenerateAcw=true)]
	public sealed partial class BetsPage : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for constructor and method ids, keyed by "name.signature" strings. Each id
		/// must match the Java class exactly or the call fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsPage", typeof (BetsPage));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']"
		internal BetsPage (global::System.IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI class handle from the shared table. The table owns it, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/constructor[@name='BetsPage' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Bet&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Event&gt;'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutResponse']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/Map;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;)V", "")]
		public unsafe BetsPage (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet> bets, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event> events, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse cashOut) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set by the time this body runs, so a wrapper
			// already bound to a Java object is never given a second one. In ordinary construction
			// the base call leaves the handle zero, and creation goes ahead.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list and dictionary into local JNI references to Java collections.
			// A null argument yields a zero handle, which Java receives as null. The finally block
			// deletes both references once the Java call is done.
			IntPtr native_bets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet>.ToLocalJniHandle (bets);
			IntPtr native_events = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event>.ToLocalJniHandle (events);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bets);
				__args [1] = new JniArgumentValue (native_events);
				// A null cashOut is sent as a zero handle, which Java receives as null. Otherwise
				// its existing handle is passed with no new reference created, so there is nothing
				// extra to delete.
				__args [2] = new JniArgumentValue ((cashOut == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOut).Handle);
				// StartCreateInstance allocates the Java object for this wrapper's runtime type.
				// SetHandle binds the wrapper to it and takes ownership of the local reference.
				// FinishCreateInstance then runs the Java constructor with the same three
				// arguments, on the object the wrapper is already tied to.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/Map;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/Map;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;)V", this, __args);
			} finally {
				// This block runs even if creation throws, so the two collection references never
				// leak. KeepAlive stops the GC from collecting the managed arguments before Java
				// has finished with their handles.
				JNIEnv.DeleteLocalRef (native_bets);
				JNIEnv.DeleteLocalRef (native_events);
				global::System.GC.KeepAlive (bets);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (cashOut);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='getBets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet> Bets {
			[Register ("getBets", "()Ljava/util/List;", "")]
			get {
				// Each read calls Java getBets and wraps the returned Java list in a JavaList,
				// which takes over the local reference.
				const string __id = "getBets.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='getCashOut' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse CashOut {
			[Register ("getCashOut", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;", "")]
			get {
				const string __id = "getCashOut.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result can be null: when Java returns null, the handle is zero and GetObject
				// maps it to null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='getEvents' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event> Events {
			[Register ("getEvents", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getEvents.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The map comes back wrapped as a string-keyed JavaDictionary. Every read is a new
				// JNI call and yields a new wrapper.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet> Component1 ()
		{
			// This has the same declared type as Bets and is read the same way, through the Java
			// method component1.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event> Component2 ()
		{
			// This has the same declared type as Events and is wrapped the same way.
			const string __id = "component2.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse Component3 ()
		{
			// This has the same declared type as CashOut, so a zero handle from Java becomes null.
			const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetsPage']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Bet&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Event&gt;'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutResponse']]"
		[Register ("copy", "(Ljava/util/List;Ljava/util/Map;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsPage;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsPage Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet> bets, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event> events, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse cashOut)
		{
			// Calls Java copy on this instance with the three given values and returns the
			// BetsPage that Java hands back; the managed code does not change this instance.
			// Argument handling matches the constructor: the collection references are deleted in
			// finally, and the arguments are kept alive until the call ends.
			const string __id = "copy.(Ljava/util/List;Ljava/util/Map;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsPage;";

			IntPtr native_bets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet>.ToLocalJniHandle (bets);
			IntPtr native_events = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event>.ToLocalJniHandle (events);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bets);
				__args [1] = new JniArgumentValue (native_events);
				// A null cashOut becomes Java null, as in the constructor.
				__args [2] = new JniArgumentValue ((cashOut == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOut).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the new Java object and takes over its local reference; a zero
				// handle would come back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_bets);
				JNIEnv.DeleteLocalRef (native_events);
				global::System.GC.KeepAlive (bets);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (cashOut);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType describe this exact class to the binding runtime,
			// from the same _members table used by the calls above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
