/*
 * Wraps an existing Java class for managed code over JNI, so C# callers can build an instance from
 * four values, read each value back, and ask for a modified copy. Every member goes through the
 * one static _members table, which finds the Java class by name and finds methods by their JNI
 * signature strings. The public constructor creates the Java object and binds this wrapper to its
 * handle. The getters, component methods and Copy then call Java methods nonvirtually on that
 * handle and turn each returned local reference into a managed string or wrapper.
 */
using System;
using System.Text;
using Android.Views;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{
	/// <summary>
	/// The Register name ties this type to the Java class, so the runtime can choose this wrapper
	/// for handles of that class. DoNotGenerateAcw tells the build not to emit a Java callable
	/// wrapper, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ProgressiveParlay", DoNotGenerateAcw=true)]
	public sealed class ProgressiveParlay : global::Java.Lang.Object
	{

		/// <summary>
		/// All instances share this table. The class name string must match the Java class exactly,
		/// or class and method lookups cannot resolve at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ProgressiveParlay", typeof (ProgressiveParlay));

		/// <summary>
		/// Raw JNI handle of the Java class, for internal callers that need the class reference
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base type reach this class's shared member table instead of building its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base type which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when a Java reference already exists, such as the object Copy returns. The transfer
		/// value says whether this wrapper takes ownership of that reference.
		/// </summary>
		internal ProgressiveParlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/Integer;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;)V", "")]
		public unsafe ProgressiveParlay (global::Java.Lang.Integer numberOfSelections, global::Java.Lang.Float returns, string displayOdds, global::Java.Lang.Float trueOdds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so creating
			// another one would leave it unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string has to become a Java string before it can be passed. This local
			// reference is deleted in the finally block whether or not the call succeeds.
			var native_displayOdds = JNIEnv.NewString (displayOdds);
			try {
				// Four stack slots hold the arguments in the same order as the JNI signature. A
				// null wrapper is passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((numberOfSelections == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfSelections).Handle);
				__args [1] = new JniArgumentValue ((returns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) returns).Handle);
				__args [2] = new JniArgumentValue (native_displayOdds);
				__args [3] = new JniArgumentValue ((trueOdds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trueOdds).Handle);
				// Creation happens in two steps. SetHandle binds this wrapper to the new object
				// and takes over its local reference between the steps, so the finishing step runs
				// against a wrapper that is already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayOdds);
				// Keeps the argument wrappers reachable until the Java call has returned, so their
				// Java objects stay alive while their raw handles sit in the argument slots.
				GC.KeepAlive (numberOfSelections);
				GC.KeepAlive (returns);
				GC.KeepAlive (trueOdds);
			}
		}

		public unsafe string DisplayOdds {
			[Register ("getDisplayOdds", "()Ljava/lang/String;", "")]
			get {
				// Calls getDisplayOdds and converts the returned Java string to a managed string,
				// releasing the local reference because ownership is transferred.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDisplayOdds.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Integer NumberOfSelections {
			[Register ("getNumberOfSelections", "()Ljava/lang/Integer;", "")]
			get {
				// GetObject gives back a managed Integer wrapper for the returned reference and
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNumberOfSelections.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Float Returns {
			[Register ("getReturns", "()Ljava/lang/Float;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReturns.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Float TrueOdds {
			[Register ("getTrueOdds", "()Ljava/lang/Float;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTrueOdds.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ProgressiveParlay']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer Component1 ()
		{
			// The component methods return, in order, the same Java types as the constructor
			// parameters: Integer, Float, String, Float.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ProgressiveParlay']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component2 ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ProgressiveParlay']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ProgressiveParlay']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component4 ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ProgressiveParlay']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Float'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Float']]"
		[Register ("copy", "(Ljava/lang/Integer;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ProgressiveParlay;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay Copy (global::Java.Lang.Integer numberOfSelections, global::Java.Lang.Float returns, string displayOdds, global::Java.Lang.Float trueOdds)
		{
			// Copy marshals its arguments the same way as the constructor. It calls copy on the
			// existing Java object and wraps the object that comes back, leaving this instance
			// bound to its original handle.
			var native_displayOdds = JNIEnv.NewString (displayOdds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((numberOfSelections == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfSelections).Handle);
				__args [1] = new JniArgumentValue ((returns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) returns).Handle);
				__args [2] = new JniArgumentValue (native_displayOdds);
				__args [3] = new JniArgumentValue ((trueOdds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trueOdds).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/Integer;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ProgressiveParlay;", this, __args);
				// Takes ownership of the returned local reference and gives back a managed wrapper
				// for the new Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The cleanup matches the constructor: the Java string is deleted and the argument
				// wrappers are kept alive until the call has finished.
				JNIEnv.DeleteLocalRef (native_displayOdds);
				GC.KeepAlive (numberOfSelections);
				GC.KeepAlive (returns);
				GC.KeepAlive (trueOdds);
			}
		}

	}
}
