/*
 * Wraps the Java class BetSlipSettings, which holds an OddsFormatType, together with its nested
 * Companion class. Managed code creates settings directly from an OddsFormatType, asks a Companion
 * instance for Default(), reads the format back, or uses Copy to get a new settings object with
 * another format. Object arguments go to Java as the handle their wrapper already owns, or
 * IntPtr.Zero for null, and GC.KeepAlive holds each wrapper until the call returns. The outer
 * class and Companion each keep their own static peer table, keyed by its Java name, and every
 * call goes through the table of the class it is written in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {
	/// <summary>
	/// The registered Java name must match the one given to _members below, or lookups bind to the
	/// wrong class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/model/BetSlipSettings", DoNotGenerateAcw=true)]
	public sealed class BetSlipSettings : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle from this class's peer table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's peer table, so its method lookups resolve
		/// against BetSlipSettings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type the peer table was built for, which the base class uses
		/// together with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes that
		/// reference over.
		/// </summary>
		internal BetSlipSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/BetSlipSettings", typeof (BetSlipSettings));
		/// <summary>
		/// The nested class is registered under the Java binary name with `$Companion`, so it
		/// resolves to the inner Java class and not to BetSlipSettings.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/model/BetSlipSettings$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal new static nint class_ref {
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
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Inside Companion this field hides the outer _members, so every call in Companion's
			/// body resolves against the $Companion class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/BetSlipSettings$Companion", typeof (Companion));

			/// <summary>
			/// The only constructor shown takes a DefaultConstructorMarker; the body below passes
			/// IntPtr.Zero when the marker is null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716:Identifiers should not match keywords", Justification = "Unfortunate API design")]
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already attached only when the runtime bound a Java instance during
				// the base call; returning keeps that instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No local reference is created here; the marker's own handle is passed
					// directly, so the finally block has nothing to delete.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper, and so its handle, valid until the Java
					// constructor has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("default", "()Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSettings;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings Default ()
			{
				// Calls the Java default() method on this companion instance and wraps the
				// returned BetSlipSettings, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("default.()Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSettings']/constructor[@name='BetSlipSettings' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.OddsFormatType']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;)V", "")]
		public unsafe BetSlipSettings (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType oddsFormatType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java instance is already attached, so a second one is not created
			// over it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast reaches Handle on the Java.Lang.Object base; a null format is sent as
				// IntPtr.Zero, and what Java does with it depends on the Java constructor.
				__args [0] = new JniArgumentValue ((oddsFormatType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oddsFormatType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;)V", this, __args);
			} finally {
				// The argument handle belongs to the OddsFormatType wrapper, so only KeepAlive is
				// needed here and no DeleteLocalRef.
				global::System.GC.KeepAlive (oddsFormatType);
			}
		}

		/// <summary>
		/// The Register attribute sits on the getter, not the property, which ties the getter to
		/// getOddsFormatType.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType OddsFormatType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSettings']/method[@name='getOddsFormatType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOddsFormatType", "()Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", "")]
			get {
				// GetObject returns an OddsFormatType wrapper for the returned reference, and
				// TransferLocalRef hands the local reference over to it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOddsFormatType.()Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSettings']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType Component1 ()
		{
			// Calls the Java component1, which has the same return type as getOddsFormatType, and
			// unmarshals the result the same way.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSettings']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.OddsFormatType']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;)Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSettings;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType oddsFormatType)
		{
			// Passes the argument the same way as the constructor, then wraps the new
			// BetSlipSettings that Java returns; this instance's wrapper is left unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((oddsFormatType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oddsFormatType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;)Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after GetObject has produced the result, so the argument wrapper stays
				// reachable for the whole Java call.
				global::System.GC.KeepAlive (oddsFormatType);
			}
		}

	}
}
