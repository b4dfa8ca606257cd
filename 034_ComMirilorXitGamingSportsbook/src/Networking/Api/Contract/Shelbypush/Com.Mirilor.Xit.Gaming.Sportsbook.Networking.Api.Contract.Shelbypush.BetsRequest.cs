/*
 * Wraps a Java bets request object and its nested Pagination, Filter and OrderCriteria value
 * objects, plus three Java enums (FilterStatus, OrderBy, OrderDirection), so that C# code can
 * build and read them through JNI. A caller first builds the parts: a Pagination, a Filter that
 * holds a FilterStatus, and an OrderCriteria made from an OrderBy and an OrderDirection. It then
 * passes those parts to the BetsRequest constructor, which creates the matching Java object. The
 * C# side keeps only a handle to that Java object, and every getter calls the Java method fresh.
 * Each class resolves its Java methods and fields through its own static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest", DoNotGenerateAcw=true)]
	public sealed partial class BetsRequest : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this class, keyed by the JNI class name and the managed type. Every
		/// method and field lookup below goes through it. Method ids are resolved by
		/// "name.signature" strings such as the __id constants, so a signature that differs from
		/// the Java class by one character fails at call time, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest", typeof (BetsRequest));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same member table that the instance
		/// calls use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so inherited behaviour
		/// resolves against this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that the base Java.Lang.Object machinery uses as the
		/// threshold class for this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It returns the managed type that the member table
		/// was created with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists without creating a new Java object. GetObject
		/// reaches this constructor when it turns a returned handle into a BetsRequest, and the
		/// transfer value decides whether the wrapper takes over the reference.
		/// </summary>
		internal BetsRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java copy method with three parts. It returns whatever BetsRequest the Java
		/// side builds from them, and the C# instance itself is not changed here.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination? pagination, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter? filter, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria? orderCriteria)
		{
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest;";
			try {
				// The three JNI arguments sit in a stack buffer, which needs the unsafe modifier.
				// The buffer only lives for this frame, and the Java call returns before the frame
				// ends, so it lasts as long as it is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null C# argument becomes IntPtr.Zero, which JNI passes on as Java null.
				// Otherwise the wrapper's handle is passed, so the Java side sees the same Java
				// object and not a copy.
				__args [0] = new Java.Interop.JniArgumentValue ((pagination == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) pagination).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((filter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [2] = new Java.Interop.JniArgumentValue ((orderCriteria == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) orderCriteria).Handle);
				// Uses a nonvirtual call: the Java method is looked up on this exact class. This
				// is consistent with the class being sealed on the C# side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The method returns a local reference. TransferLocalRef tells GetObject that the
				// wrapper it returns takes over that reference, so the caller must not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each argument wrapper reachable until the Java call has returned. Without
				// this, the C# garbage collector could collect a wrapper whose raw handle was
				// already copied into __args while Java is still using it.
				global::System.GC.KeepAlive (pagination);
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (orderCriteria);
			}
		}


		/// <summary>
		/// Creates a new Java BetsRequest from the three parts, any of which may be null. The base
		/// call starts the peer with no handle, and the body then fills it in.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;)V", "")]
		public unsafe BetsRequest (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination? pagination, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter? filter, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria? orderCriteria) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base construction has already bound a Java handle to this peer, creating a
			// second Java object would orphan the first one, so the constructor returns early.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue ((pagination == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) pagination).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((filter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [2] = new Java.Interop.JniArgumentValue ((orderCriteria == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) orderCriteria).Handle);
				// Starts creating the Java instance with the constructor signature and the runtime
				// type, passing the same argument buffer that FinishCreateInstance gets below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;)V", this.GetType (), __args);
				// Binds the new Java reference to this peer before the constructor finishes. That
				// way, anything that looks this object up during FinishCreateInstance finds an
				// already-bound wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. These three steps
				// must stay in this order: start, then SetHandle, then finish.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (pagination);
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (orderCriteria);
			}
		}

		/// <summary>
		/// Positional accessor for the first constructor part, the Pagination. Component2 and
		/// Component3 follow the constructor order (filter, then orderCriteria), so callers that
		/// unpack by position depend on that order.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Second positional part. It calls the Java component2 method, which has a separate method
		/// id from getFilter, though both return a Filter.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter Component2 ()
		{
			const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria Component3 ()
		{
			const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named getter for the filter. It is a separate JNI call from Component2, and the result
		/// is wrapped the same way with TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("getFilter", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter GetFilter ()
		{
			const string __id = "getFilter.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named getter for the ordering part. It is paired with Component3 and returns an
		/// OrderCriteria wrapper built from the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("getOrderCriteria", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria GetOrderCriteria ()
		{
			const string __id = "getOrderCriteria.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named getter for pagination, paired with Component1. Each call crosses JNI and wraps the
		/// reference again, so a caller that reads it often can keep the result in a variable.
		/// </summary>
		[global::Android.Runtime.Register ("getPagination", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination GetPagination ()
		{
			const string __id = "getPagination.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter", DoNotGenerateAcw=true)]
		public sealed partial class Filter : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Filter Java class. Filter holds a status and two boxed
			/// Boolean flags, and like the outer class it resolves every call by name and signature
			/// through this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter", typeof (Filter));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Filter reference that already exists, as GetObject does for results of
			/// GetFilter, Component2 and Copy.
			/// </summary>
			internal Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Returns a boxed Java Boolean and not a C# bool, so the result has three states: null
			/// when the Java field is unset, and true or false otherwise. A Zero handle from Java
			/// yields null here.
			/// </summary>
			public unsafe global::Java.Lang.Boolean? CashOut {
				[global::Android.Runtime.Register ("getCashOut", "()Ljava/lang/Boolean;", "")]
				get {
					const string __id = "getCashOut.()Ljava/lang/Boolean;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same three-state Boolean pattern as CashOut, read through the Java getLive method.
			/// </summary>
			public unsafe global::Java.Lang.Boolean? Live {
				[global::Android.Runtime.Register ("getLive", "()Ljava/lang/Boolean;", "")]
				get {
					const string __id = "getLive.()Ljava/lang/Boolean;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The status is a FilterStatus enum wrapper. A Java null comes back as a C# null, so
			/// callers must check for it before comparing against FilterStatus.All or the other
			/// constants.
			/// </summary>
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? Status {
				[global::Android.Runtime.Register ("getStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;", "")]
				get {
					const string __id = "getStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// First positional part of Filter, the status. It returns the same type as the Status
			/// property but through the Java component1 method.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? Component1 ()
			{
				const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Component2 and Component3 both return Boolean with identical signatures, so only
			/// their position tells them apart. Swapping them in a caller compiles without error.
			/// </summary>
			[global::Android.Runtime.Register ("component2", "()Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean? Component2 ()
			{
				const string __id = "component2.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("component3", "()Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean? Component3 ()
			{
				const string __id = "component3.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Copy takes status, live and cashOut in that order. Each null argument is passed to
			/// Java as null, so a null here is not the same as "keep the current value".
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? status, global::Java.Lang.Boolean? live, global::Java.Lang.Boolean? cashOut)
			{
				const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Filter;";
				// The try/finally exists only for the KeepAlive calls. No local references are
				// created in this method that would need deleting, because the arguments are
				// wrapper handles.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new Java.Interop.JniArgumentValue ((status == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					__args [1] = new Java.Interop.JniArgumentValue ((live == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) live).Handle);
					__args [2] = new Java.Interop.JniArgumentValue ((cashOut == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cashOut).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (status);
					global::System.GC.KeepAlive (live);
					global::System.GC.KeepAlive (cashOut);
				}
			}


			/// <summary>
			/// Builds a new Java Filter. It uses the same skip-if-bound check and the same start,
			/// SetHandle, finish sequence as the outer constructor, with the FilterStatus and
			/// Boolean signature.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", "")]
			public unsafe Filter (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? status, global::Java.Lang.Boolean? live, global::Java.Lang.Boolean? cashOut) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new Java.Interop.JniArgumentValue ((status == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					__args [1] = new Java.Interop.JniArgumentValue ((live == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) live).Handle);
					__args [2] = new Java.Interop.JniArgumentValue ((cashOut == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cashOut).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (status);
					global::System.GC.KeepAlive (live);
					global::System.GC.KeepAlive (cashOut);
				}
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus", DoNotGenerateAcw=true)]
		public sealed partial class FilterStatus : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the FilterStatus Java enum. Its five constants are exposed as
			/// static properties, and ValueOf and Values call the enum's static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus", typeof (FilterStatus));


			/// <summary>
			/// Reads the Java static field All on every access, because this code does no caching.
			/// The Register name is the exact Java constant name that ValueOf expects.
			/// </summary>
			[global::Android.Runtime.Register ("All")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? All {
				get {
					const string __id = "All.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Lost constant. Like the others, it is fetched from the Java static field by name
			/// and type signature on each read.
			/// </summary>
			[global::Android.Runtime.Register ("Lost")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? Lost {
				get {
					const string __id = "Lost.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Open")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? Open {
				get {
					const string __id = "Open.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Settled")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? Settled {
				get {
					const string __id = "Settled.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Won constant, the last of the five FilterStatus constants declared here.
			/// </summary>
			[global::Android.Runtime.Register ("Won")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? Won {
				get {
					const string __id = "Won.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing enum reference. This is the path by which GetObject and
			/// JNIEnv.GetArray produce FilterStatus wrappers.
			/// </summary>
			internal FilterStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Looks up a FilterStatus constant by its Java name. For example, "Open" returns the
			/// Open constant. Java enum lookup is exact and case-sensitive, so "open" matches no
			/// constant and the Java valueOf rejects it.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus? ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
				// Converts the C# string to a Java string local reference, which must be freed
				// after the call. The finally block below does that.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference even when the Java call throws. Otherwise
					// repeated failed lookups would pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Calls the Java static values method. It returns the constants in Java declaration
			/// order, which is not necessarily the alphabetical order of the properties above.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus [] Values ()
			{
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$FilterStatus;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array to a managed array of wrappers.
				// TransferLocalRef frees the array reference once the conversion is done.
				return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.FilterStatus));
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy", DoNotGenerateAcw=true)]
		public sealed partial class OrderBy : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the OrderBy Java enum. It has five sort keys, and an OrderCriteria
			/// pairs one of them with an OrderDirection.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy", typeof (OrderBy));


			/// <summary>
			/// EventStartDate constant. The field name and the managed property name match here, so
			/// ValueOf("EventStartDate") returns this value.
			/// </summary>
			[global::Android.Runtime.Register ("EventStartDate")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? EventStartDate {
				get {
					const string __id = "EventStartDate.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Odds")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? Odds {
				get {
					const string __id = "Odds.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PlacementDate")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? PlacementDate {
				get {
					const string __id = "PlacementDate.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Returns")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? Returns {
				get {
					const string __id = "Returns.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SettlementDate")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? SettlementDate {
				get {
					const string __id = "SettlementDate.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal OrderBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same lookup as FilterStatus.ValueOf. For example, "Odds" returns the Odds constant,
			/// while "odds" matches none of the constants.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string made for the lookup, on both the success path and the
					// exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy [] Values ()
			{
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy));
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria", DoNotGenerateAcw=true)]
		public sealed partial class OrderCriteria : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the OrderCriteria Java class. It holds one OrderBy and one
			/// OrderDirection.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria", typeof (OrderCriteria));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal OrderCriteria (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Read with a nonvirtual call to getDirection. The wrapper is rebuilt from the
			/// returned local reference on every access.
			/// </summary>
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection Direction {
				[global::Android.Runtime.Register ("getDirection", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;", "")]
				get {
					const string __id = "getDirection.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The property is named OrderBy like the nested enum type. Every type reference in
			/// this file uses the full global:: name, so the property name does not hide the type
			/// inside this class.
			/// </summary>
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy OrderBy {
				[global::Android.Runtime.Register ("getOrderBy", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;", "")]
				get {
					const string __id = "getOrderBy.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Positional parts of OrderCriteria: component1 is the OrderBy and component2 is the
			/// direction, the same order as the constructor and Copy parameters.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy Component1 ()
			{
				const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection Component2 ()
			{
				const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Copy takes two arguments, so the stack buffer has two slots. The slot count, the
			/// __id signature and the number of arguments must all agree, or JNI will read past the
			/// buffer.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? orderBy, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection? direction)
			{
				const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderCriteria;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new Java.Interop.JniArgumentValue ((orderBy == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) orderBy).Handle);
					__args [1] = new Java.Interop.JniArgumentValue ((direction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderCriteria> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (orderBy);
					global::System.GC.KeepAlive (direction);
				}
			}


			/// <summary>
			/// Builds a new Java OrderCriteria from a sort key and a direction. Either may be null,
			/// and a null is passed to Java as null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;)V", "")]
			public unsafe OrderCriteria (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderBy? orderBy, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection? direction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new Java.Interop.JniArgumentValue ((orderBy == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) orderBy).Handle);
					__args [1] = new Java.Interop.JniArgumentValue ((direction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderBy;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (orderBy);
					global::System.GC.KeepAlive (direction);
				}
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection", DoNotGenerateAcw=true)]
		public sealed partial class OrderDirection : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the OrderDirection Java enum, which has two constants.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection", typeof (OrderDirection));


			/// <summary>
			/// The Java constant is named ASC while the C# property is Asc. ValueOf needs the Java
			/// name, so ValueOf("ASC") returns this value and ValueOf("Asc") matches nothing.
			/// </summary>
			[global::Android.Runtime.Register ("ASC")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection? Asc {
				get {
					const string __id = "ASC.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// DESC in Java and Desc in C#, with the same naming split as Asc.
			/// </summary>
			[global::Android.Runtime.Register ("DESC")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection? Desc {
				get {
					const string __id = "DESC.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal OrderDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Takes the Java constant name. The only names declared here are "ASC" and "DESC", in
			/// capitals.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection? ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Returns both direction constants as a managed array, in the order the Java enum
			/// declares them.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection [] Values ()
			{
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$OrderDirection;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.OrderDirection));
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination", DoNotGenerateAcw=true)]
		public sealed partial class Pagination : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the Pagination Java class. It holds two ints (count and skip) and
			/// two nullable strings (fromDate and toDate).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination", typeof (Pagination));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Pagination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The int is returned directly by InvokeNonvirtualInt32Method, with no object wrapping
			/// and no local reference to manage.
			/// </summary>
			public unsafe int Count {
				[global::Android.Runtime.Register ("getCount", "()I", "")]
				get {
					const string __id = "getCount.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// A Java null string comes back as a C# null. JNIEnv.GetString with TransferLocalRef
			/// also frees the returned string reference.
			/// </summary>
			public unsafe string? FromDate {
				[global::Android.Runtime.Register ("getFromDate", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getFromDate.()Ljava/lang/String;";
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe int Skip {
				[global::Android.Runtime.Register ("getSkip", "()I", "")]
				get {
					const string __id = "getSkip.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			public unsafe string? ToDate {
				[global::Android.Runtime.Register ("getToDate", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getToDate.()Ljava/lang/String;";
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Component1 and Component2 both return int and take the constructor order (count,
			/// skip). Component3 and Component4 are the two date strings, in the order fromDate,
			/// toDate.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				const string __id = "component1.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register ("component2", "()I", "")]
			public unsafe int Component2 ()
			{
				const string __id = "component2.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
			public unsafe string? Component3 ()
			{
				const string __id = "component3.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
			public unsafe string? Component4 ()
			{
				const string __id = "component4.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes count, skip, fromDate and toDate, the same order as the constructor. For
			/// example, Copy(10, 20, null, null) passes ints 10 and 20 and two Java nulls, and
			/// returns the Pagination that Java builds.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(IILjava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination Copy (int count, int skip, string? fromDate, string? toDate)
			{
				const string __id = "copy.(IILjava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetsRequest$Pagination;";
				// Both date strings are converted before the try block, and the finally below
				// releases the two references in the same order.
				IntPtr native_fromDate = JNIEnv.NewString (fromDate);
				IntPtr native_toDate = JNIEnv.NewString (toDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// The ints go straight into the argument slots as JNI int values, so unlike
					// the object arguments they need no handle or KeepAlive.
					__args [0] = new Java.Interop.JniArgumentValue (count);
					__args [1] = new Java.Interop.JniArgumentValue (skip);
					__args [2] = new Java.Interop.JniArgumentValue (native_fromDate);
					__args [3] = new Java.Interop.JniArgumentValue (native_toDate);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetsRequest.Pagination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the two Java string references after the call. The returned
					// Pagination keeps its own Java references, independent of these.
					JNIEnv.DeleteLocalRef (native_fromDate);
					JNIEnv.DeleteLocalRef (native_toDate);
				}
			}


			/// <summary>
			/// Builds a new Java Pagination. The string conversion runs only after the
			/// already-bound check, so the early return creates no Java strings.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(IILjava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Pagination (int count, int skip, string? fromDate, string? toDate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				IntPtr native_fromDate = JNIEnv.NewString (fromDate);
				IntPtr native_toDate = JNIEnv.NewString (toDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new Java.Interop.JniArgumentValue (count);
					__args [1] = new Java.Interop.JniArgumentValue (skip);
					__args [2] = new Java.Interop.JniArgumentValue (native_fromDate);
					__args [3] = new Java.Interop.JniArgumentValue (native_toDate);
					// Creation follows the start, SetHandle, finish sequence with the
					// int/int/String/String signature. The signature string must match the
					// Register attribute above the constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_fromDate);
					JNIEnv.DeleteLocalRef (native_toDate);
				}
			}
		}
	}
}
#pragma warning restore 1591
