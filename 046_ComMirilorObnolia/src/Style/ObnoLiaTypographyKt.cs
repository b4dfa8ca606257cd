/*
 * Binds the Java class com/mirilor/obnolia/style/ObnoLiaTypographyKt, exposing two scale bounds as
 * C# consts plus the interop members any bound Java object needs. MinScale is 1 and MaxScale is
 * (float)1.2, stored as about 1.2000000477, so the upper bound is 20 percent above the lower.
 * Because both are consts, their values are written into calling assemblies at compile time and
 * follow Java-side changes only after a rebuild.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Obnolia;

namespace Com.Mirilor.Obnolia.Style {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ObnoLiaTypographyKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/style/ObnoLiaTypographyKt", DoNotGenerateAcw=true)]
	public sealed partial class ObnoLiaTypographyKt : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ObnoLiaTypographyKt']/field[@name='MAX_SCALE']"
		[Register ("MAX_SCALE")]
		public const float MaxScale = (float) 1.2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ObnoLiaTypographyKt']/field[@name='MIN_SCALE']"
		[Register ("MIN_SCALE")]
		public const float MinScale = (float) 1;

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
		/// Used to wrap an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		internal ObnoLiaTypographyKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class; no property here calls through it, but class_ref and
		/// the threshold overrides read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/style/ObnoLiaTypographyKt", typeof (ObnoLiaTypographyKt));
	}
}
