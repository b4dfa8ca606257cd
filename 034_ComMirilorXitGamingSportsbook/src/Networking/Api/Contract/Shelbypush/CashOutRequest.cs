/*
 * Wraps a Java object that carries two boolean flags, information and pullOperations. Managed code
 * can create it with both flags or with none, read the flags through getters or through component
 * methods, and get a copy with both flags given anew. Every call goes through the static _members
 * table for the Java class. Booleans are passed by value in JniArgumentValue slots, so unlike the
 * map-based types no argument references need deleting.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutRequest", DoNotGenerateAcw=true)]
	public sealed partial class CashOutRequest : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, visible only inside this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses this table for its own calls on the object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle the base class uses when it decides how to dispatch calls on this
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as the result of Copy; transfer says whether the
		/// wrapper owns it.
		/// </summary>
		internal CashOutRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared cache of JNI IDs. Its class path must match the Java class, or every lookup fails
		/// at first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutRequest", typeof (CashOutRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/constructor[@name='CashOutRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CashOutRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The ()V signature takes no arguments, so null is passed in place of an argument
			// buffer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound between the start and finish steps, so the wrapper owns the new
			// object's local reference before creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/constructor[@name='CashOutRequest' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(ZZ)V", "")]
		public unsafe CashOutRequest (bool information, bool pullOperations)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: if a peer already exists, nothing new
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The slots follow the (ZZ)V descriptor, information first and then pullOperations.
			// Both are boolean, so swapping the two lines would still compile and would silently
			// swap the flags.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (information);
			__args [1] = new JniArgumentValue (pullOperations);
			// Start, SetHandle and Finish run in the same order as in the parameterless
			// constructor, here with the two flag arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/method[@name='getInformation' and count(parameter)=0]"
		public unsafe bool Information {
			[Register ("getInformation", "()Z", "")]
			get {
				const string __id = "getInformation.()Z";
				// Calls getInformation non-virtually and returns the boolean as is, with no
				// reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/method[@name='getPullOperations' and count(parameter)=0]"
		public unsafe bool PullOperations {
			[Register ("getPullOperations", "()Z", "")]
			get {
				const string __id = "getPullOperations.()Z";
				// Calls getPullOperations non-virtually. The JNI boolean comes back as a plain
				// bool.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			// Calls Java's component1 and returns its boolean result without any conversion.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			const string __id = "component2.()Z";
			// Calls Java's component2 and returns its boolean result without any conversion.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutRequest']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("copy", "(ZZ)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutRequest;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutRequest Copy (bool information, bool pullOperations)
		{
			// No overload keeps one flag unchanged, so both must be given. To keep a current
			// value, pass Information or PullOperations back in. For example, Copy(Information,
			// true) sets only pullOperations to true.
			const string __id = "copy.(ZZ)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutRequest;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (information);
			__args [1] = new JniArgumentValue (pullOperations);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed to GetObject, which wraps it and takes it
			// over with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
