/*
 * Wraps the Java class com/mirilor/accountplatform/util/Property, a data-binding BaseObservable
 * with one Java type parameter T, so managed code can build and read it through JNI. Managed code
 * creates instances with the five-argument constructor or with the factory methods on the nested
 * Companion. These take an initial value and an RxJava Observable or Single of later values, plus
 * an optional comparer, scheduler or mapping function. Any argument handles are packed into a
 * stack-allocated JNI argument array, and the Java member runs non-virtually. The returned local
 * reference is then wrapped in a managed peer that owns it. Java's T is erased, so values cross
 * the boundary as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ReactiveX.Functions;

#pragma warning disable 1591

namespace Com.Mirilor.Accountplatform.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/util/Property", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class Property : global::AndroidX.DataBinding.BaseObservable {
		// Binds the JNI class name to this managed type; Value, AsObservable and the constructor
		// look up their Java members here by name and signature. The nested Companion keeps its
		// own separate table for Property$Companion.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/util/Property", typeof (Property));

		// Hides the base class's class_ref with new, so code asking Property for its class handle
		// gets Property's JNI class rather than BaseObservable's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns Property's member table for this peer instead of the one belonging to
		// BaseObservable.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from the same _members, so the JNI class
			// and the managed type reported to the Java.Lang.Object runtime always describe the
			// same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when an existing Java Property reference is wrapped, such as the objects the
		// Companion factories return through GetObject; transfer tells whether the wrapper takes
		// over that reference.
		internal Property (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property']/method[@name='getValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object? Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				// Calls Java getValue without virtual dispatch and wraps the returned local
				// reference; a null Java result comes back as null. Because T is erased, callers
				// must cast the Java.Lang.Object back to the type they stored.
				const string __id = "getValue.()Ljava/lang/Object;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property']/method[@name='asObservable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asObservable", "()Lio/reactivex/Observable;", "")]
		public unsafe global::ReactiveX.Observable AsObservable ()
		{
			// Fetches the io.reactivex.Observable that Java asObservable returns and wraps it. The
			// ! only marks the result as non-null for nullable analysis and does not check it.
			const string __id = "asObservable.()Lio/reactivex/Observable;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property']/constructor[@name='Property' and count(parameter)=5 and parameter[1][@type='T'] and parameter[2][@type='io.reactivex.Observable'] and parameter[3][@type='io.reactivex.functions.BiPredicate'] and parameter[4][@type='io.reactivex.Scheduler'] and parameter[5][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;Lio/reactivex/Scheduler;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Property (global::Java.Lang.Object? initialValue, global::ReactiveX.Observable futureValues, IBiPredicate comparer, global::ReactiveX.Scheduler? observeOnScheduler, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the peer is being built around an existing Java
			// object, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The five slots match the five parameters of the JNI signature, in order. A null
				// managed argument becomes a zero handle, which Java receives as null; this
				// includes futureValues and comparer, even though they are declared non-null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((initialValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initialValue).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((futureValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) futureValues).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((comparer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparer).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((observeOnScheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeOnScheduler).Handle);
				// The last slot carries the Kotlin DefaultConstructorMarker, which the Java
				// signature requires as its fifth parameter.
				__args [4] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance creates the Java object, SetHandle makes this wrapper own
				// the returned local reference, and FinishCreateInstance completes construction
				// with the same signature and arguments; reordering these steps would leave the
				// peer unlinked or linked to the wrong reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;Lio/reactivex/Scheduler;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;Lio/reactivex/Scheduler;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Each KeepAlive holds its managed argument until the JNI calls have returned, so
				// none is collected, and its handle released, while Java may still read it.
				global::System.GC.KeepAlive (initialValue);
				global::System.GC.KeepAlive (futureValues);
				global::System.GC.KeepAlive (comparer);
				global::System.GC.KeepAlive (observeOnScheduler);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Wraps the Kotlin companion object of Property. Its Create and MapAndCreate overloads
		// each forward to the Java create or mapAndCreate method with the matching signature and
		// return the new Property wrapped as a managed peer.
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/util/Property$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate member table for Property$Companion; the factory methods resolve their
			/// Java methods here, not on the outer Property.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/util/Property$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion reference; transfer decides who owns it.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/constructor[@name='Property.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when the peer already has a handle.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is passed as a zero handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance, SetHandle and FinishCreateInstance follow the same
					// order as in Property's constructor, and the marker is kept alive until they
					// finish.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/method[@name='create' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.reactivex.Observable']]"
			[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Lio/reactivex/Observable;)Lcom/mirilor/accountplatform/util/Property;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Com.Mirilor.Accountplatform.Util.Property Create (global::Java.Lang.Object? initialValue, global::ReactiveX.Observable futureValues)
			{
				const string __id = "create.(Ljava/lang/Object;Lio/reactivex/Observable;)Lcom/mirilor/accountplatform/util/Property;";
				// initialValue is passed through a new local reference from ToLocalJniHandle, not
				// through its Handle. The finally block deletes that reference after the call,
				// whether the call returns or throws, so repeated calls do not build up local
				// references.
				IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_initialValue);
					// futureValues is declared non-null but is still guarded; null becomes a zero
					// handle.
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) futureValues)?.Handle ?? IntPtr.Zero);
					// Invoked non-virtually on this companion instance; GetObject wraps the
					// returned Property and takes ownership of its local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Util.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_initialValue);
					global::System.GC.KeepAlive (initialValue);
					global::System.GC.KeepAlive (futureValues);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/method[@name='create' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='io.reactivex.Observable'] and parameter[3][@type='io.reactivex.functions.BiPredicate']]"
			[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;)Lcom/mirilor/accountplatform/util/Property;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Com.Mirilor.Accountplatform.Util.Property Create (global::Java.Lang.Object? initialValue, global::ReactiveX.Observable futureValues, IBiPredicate? comparer)
			{
				// Same as the two-argument Create, with a comparer added as the third Java
				// argument.
				const string __id = "create.(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;)Lcom/mirilor/accountplatform/util/Property;";
				IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_initialValue);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) futureValues)?.Handle ?? IntPtr.Zero);
					// A null comparer is passed as a zero handle, so Java receives null for it.
					__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) comparer)?.Handle ?? IntPtr.Zero);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Util.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the extra local reference for initialValue, then keeps all three
					// managed arguments reachable until this point.
					JNIEnv.DeleteLocalRef (native_initialValue);
					global::System.GC.KeepAlive (initialValue);
					global::System.GC.KeepAlive (futureValues);
					global::System.GC.KeepAlive (comparer);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/method[@name='create' and count(parameter)=4 and parameter[1][@type='T'] and parameter[2][@type='io.reactivex.Observable'] and parameter[3][@type='io.reactivex.functions.BiPredicate'] and parameter[4][@type='io.reactivex.Scheduler']]"
			[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;Lio/reactivex/Scheduler;)Lcom/mirilor/accountplatform/util/Property;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Com.Mirilor.Accountplatform.Util.Property Create (global::Java.Lang.Object? initialValue, global::ReactiveX.Observable futureValues, IBiPredicate? comparer, global::ReactiveX.Scheduler? observeOnScheduler)
			{
				// Extends the three-argument Create with a scheduler as the fourth Java argument.
				const string __id = "create.(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/BiPredicate;Lio/reactivex/Scheduler;)Lcom/mirilor/accountplatform/util/Property;";
				IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_initialValue);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) futureValues)?.Handle ?? IntPtr.Zero);
					__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) comparer)?.Handle ?? IntPtr.Zero);
					// A null scheduler becomes a zero handle, like a null comparer.
					__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) observeOnScheduler)?.Handle ?? IntPtr.Zero);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Util.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The local reference for initialValue is deleted before the KeepAlive calls,
					// and every argument stays reachable until the Java call has returned.
					JNIEnv.DeleteLocalRef (native_initialValue);
					global::System.GC.KeepAlive (initialValue);
					global::System.GC.KeepAlive (futureValues);
					global::System.GC.KeepAlive (comparer);
					global::System.GC.KeepAlive (observeOnScheduler);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/method[@name='create' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.reactivex.Single']]"
			[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Lio/reactivex/Single;)Lcom/mirilor/accountplatform/util/Property;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Com.Mirilor.Accountplatform.Util.Property Create (global::Java.Lang.Object? initialValue, global::ReactiveX.Single source)
			{
				// Takes the later value from an RxJava Single instead of an Observable. The
				// handling of initialValue and the returned reference matches the other Create
				// overloads.
				const string __id = "create.(Ljava/lang/Object;Lio/reactivex/Single;)Lcom/mirilor/accountplatform/util/Property;";
				IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_initialValue);
					// A null source becomes a zero handle.
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) source)?.Handle ?? IntPtr.Zero);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Util.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_initialValue);
					global::System.GC.KeepAlive (initialValue);
					global::System.GC.KeepAlive (source);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/method[@name='mapAndCreate' and count(parameter)=3 and parameter[1][@type='T2'] and parameter[2][@type='io.reactivex.Observable'] and parameter[3][@type='io.reactivex.functions.Function']]"
			[global::Android.Runtime.Register ("mapAndCreate", "(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/Function;)Lcom/mirilor/accountplatform/util/Property;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T1", "T2"})]
			public unsafe global::Com.Mirilor.Accountplatform.Util.Property MapAndCreate (global::Java.Lang.Object? initialValue, global::ReactiveX.Observable futureValues, global::ReactiveX.Functions.IFunction mapping)
			{
				// Forwards to Java mapAndCreate with mapping as the third argument. The
				// JavaTypeParameters attribute lists the two Java type parameters T1 and T2, which
				// managed code sees only as Java.Lang.Object.
				const string __id = "mapAndCreate.(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/Function;)Lcom/mirilor/accountplatform/util/Property;";
				IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_initialValue);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) futureValues)?.Handle ?? IntPtr.Zero);
					// mapping is declared non-null, but a null value is still passed as a zero
					// handle.
					__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) mapping)?.Handle ?? IntPtr.Zero);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Util.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the local reference made for initialValue and keeps all three
					// arguments alive until the call has completed.
					JNIEnv.DeleteLocalRef (native_initialValue);
					global::System.GC.KeepAlive (initialValue);
					global::System.GC.KeepAlive (futureValues);
					global::System.GC.KeepAlive (mapping);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='Property.Companion']/method[@name='mapAndCreate' and count(parameter)=4 and parameter[1][@type='T1'] and parameter[2][@type='io.reactivex.Observable'] and parameter[3][@type='io.reactivex.functions.Function'] and parameter[4][@type='io.reactivex.functions.BiPredicate']]"
			[global::Android.Runtime.Register ("mapAndCreate", "(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/Function;Lio/reactivex/functions/BiPredicate;)Lcom/mirilor/accountplatform/util/Property;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T1", "T2"})]
			public unsafe global::Com.Mirilor.Accountplatform.Util.Property MapAndCreate (global::Java.Lang.Object? initialValue, global::ReactiveX.Observable futureValues, global::ReactiveX.Functions.IFunction mapping, IBiPredicate? comparer)
			{
				// The four-argument mapAndCreate adds an optional comparer after mapping, in the
				// same argument order as the Java signature.
				const string __id = "mapAndCreate.(Ljava/lang/Object;Lio/reactivex/Observable;Lio/reactivex/functions/Function;Lio/reactivex/functions/BiPredicate;)Lcom/mirilor/accountplatform/util/Property;";
				IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_initialValue);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) futureValues)?.Handle ?? IntPtr.Zero);
					__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) mapping)?.Handle ?? IntPtr.Zero);
					// A null comparer becomes a zero handle.
					__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) comparer)?.Handle ?? IntPtr.Zero);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Util.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The same cleanup as the other factories: delete the extra local reference
					// for initialValue, then hold every managed argument until the Java call is
					// over.
					JNIEnv.DeleteLocalRef (native_initialValue);
					global::System.GC.KeepAlive (initialValue);
					global::System.GC.KeepAlive (futureValues);
					global::System.GC.KeepAlive (mapping);
					global::System.GC.KeepAlive (comparer);
				}
			}

		}
	}
}
