/*
 * Wraps a Java object of class com/mirilor/xit/gaming/sportsbook/model/SelectedOutcome so managed
 * code can create and read it through JNI. The constructor turns five values into a JNI argument
 * array and has the Java side build the instance: a metadata object, a label string, two flags and
 * a string map. The new handle is then bound to this wrapper. Each property, component method and
 * Copy makes one nonvirtual call through the shared _members table and converts the returned
 * reference into a managed value. No field values are stored in managed memory, so every read
 * calls into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/SelectedOutcome", DoNotGenerateAcw=true)]
	public sealed class SelectedOutcome : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle resolved by _members, the same one ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the binding runtime the per-type member table that every call in this class
			// resolves through.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The threshold class and type tell the runtime which Java class and managed type this
			// binding level corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// over that JNI reference or leaves it with the caller.
		/// </summary>
		internal SelectedOutcome (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;Ljava/lang/String;ZZLjava/util/Map;)V", "")]
		public unsafe SelectedOutcome (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcomeMetadata? selectedOutcomeMetadata, string? betButtonLabel, bool isFastMarket, bool isHead2Head, global::System.Collections.Generic.IDictionary<string, string?>? trackingProperties)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is bound to this wrapper, so
			// building a second one would create a duplicate Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The label and map are turned into JNI local references before the try, so the
			// finally block always releases them, whether creation succeeds or throws.
			IntPtr native_betButtonLabel = JNIEnv.NewString (betButtonLabel);
			IntPtr native_trackingProperties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (trackingProperties);
			try {
				// The order and kinds of these five slots must match the signature string exactly:
				// object, String, boolean, boolean, Map. A mismatch makes the JNI call fail or
				// read the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null metadata is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((selectedOutcomeMetadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedOutcomeMetadata).Handle);
				__args [1] = new JniArgumentValue (native_betButtonLabel);
				__args [2] = new JniArgumentValue (isFastMarket);
				__args [3] = new JniArgumentValue (isHead2Head);
				__args [4] = new JniArgumentValue (native_trackingProperties);
				// StartCreateInstance and FinishCreateInstance must run in this order with the
				// same signature and arguments. SetHandle between them binds the new object to
				// this wrapper and takes over the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;Ljava/lang/String;ZZLjava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;Ljava/lang/String;ZZLjava/util/Map;)V", this, __args);
			} finally {
				// KeepAlive keeps the managed metadata and dictionary reachable until the JNI call
				// has finished, so their Java references stay valid while Java uses them.
				JNIEnv.DeleteLocalRef (native_betButtonLabel);
				global::System.GC.KeepAlive (selectedOutcomeMetadata);
				JNIEnv.DeleteLocalRef (native_trackingProperties);
				global::System.GC.KeepAlive (trackingProperties);
			}
		}

		/// <summary>
		/// One member table for this type, keyed by the JNI class name; every method lookup in this
		/// class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/SelectedOutcome", typeof (SelectedOutcome));

		public unsafe string? BetButtonLabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='getBetButtonLabel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBetButtonLabel", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature. A nonvirtual call runs
				// this class's own implementation even if the Java object is a subclass.
				const string __id = "getBetButtonLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result arrives as a local reference; GetString reads it into a managed
				// string, and TransferLocalRef hands that reference over so it is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsFastMarket {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='isFastMarket' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFastMarket", "()Z", "")]
			get {
				const string __id = "isFastMarket.()Z";
				// The flag comes back as a primitive, so there is no reference to clean up.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsHead2Head {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='isHead2Head' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHead2Head", "()Z", "")]
			get {
				const string __id = "isHead2Head.()Z";
				// Same pattern as IsFastMarket, reading the Java isHead2Head flag instead.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcomeMetadata? SelectedOutcomeMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='getSelectedOutcomeMetadata' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedOutcomeMetadata", "()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;", "")]
			get {
				const string __id = "getSelectedOutcomeMetadata.()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference in a managed SelectedOutcomeMetadata and
				// takes over the local reference; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcomeMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IDictionary<string, string?>? TrackingProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='getTrackingProperties' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrackingProperties", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getTrackingProperties.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle presents the returned java.util.Map as a managed IDictionary of
				// strings.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcomeMetadata? Component1 ()
		{
			// The componentN methods follow the constructor's parameter order and types: metadata,
			// label, fast-market flag, head-to-head flag, tracking map.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcomeMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Same string conversion as BetButtonLabel, with the same release of the local
			// reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			// Reads the third value, a boolean, as a primitive with no reference handling.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			const string __id = "component4.()Z";
			// Reads the fourth value, a boolean, the same way as component3.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string?>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the fifth value, the Map, the same way as TrackingProperties.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='SelectedOutcome']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.SelectedOutcomeMetadata'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;Ljava/lang/String;ZZLjava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcome;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcomeMetadata? selectedOutcomeMetadata, string? betButtonLabel, bool isFastMarket, bool isHead2Head, global::System.Collections.Generic.IDictionary<string, string?>? trackingProperties)
		{
			// Copy asks the Java object for a new SelectedOutcome built from the five values
			// given. All five are required, so to change one field, pass the others from the
			// current properties.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcomeMetadata;Ljava/lang/String;ZZLjava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcome;";
			IntPtr native_betButtonLabel = JNIEnv.NewString (betButtonLabel);
			IntPtr native_trackingProperties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (trackingProperties);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((selectedOutcomeMetadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedOutcomeMetadata).Handle);
				__args [1] = new JniArgumentValue (native_betButtonLabel);
				__args [2] = new JniArgumentValue (isFastMarket);
				__args [3] = new JniArgumentValue (isHead2Head);
				__args [4] = new JniArgumentValue (native_trackingProperties);
				// The arguments are marshalled as in the constructor, but this is an ordinary
				// method call that returns a reference; GetObject then wraps that reference as a
				// managed SelectedOutcome.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The cleanup runs after the result has been wrapped, so releasing the argument
				// references does not touch the returned object.
				JNIEnv.DeleteLocalRef (native_betButtonLabel);
				global::System.GC.KeepAlive (selectedOutcomeMetadata);
				JNIEnv.DeleteLocalRef (native_trackingProperties);
				global::System.GC.KeepAlive (trackingProperties);
			}
		}

	}
}
