/*
 * Binds Java service types from the com.mirilor.xit.gaming.sportsbook.networking.api.service
 * package to managed types, so managed code can hold and pass their instances over JNI. Interface
 * types get an internal invoker. The invoker checks a raw handle against the Java interface, keeps
 * a global reference to the object's concrete class, and frees that reference on dispose. Abstract
 * service classes expose a static Companion property that reads the Java static field and wraps it
 * in a sealed companion peer. Some also have a sealed DefaultImpls peer and an obsolete Consts
 * alias. Every type finds its Java class through a static JniPeerMembers table built from the JNI
 * type name and the managed type.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='BlurbsService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/BlurbsService", DoNotGenerateAcw=true)]
	internal class IBlurbsServiceInvoker : global::Java.Lang.Object, IBlurbsService {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// It is created in the constructor and released and zeroed in Dispose; zero means there is
		/// nothing left to release.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the Java interface class, resolved through _members, that Validate tests
		/// incoming handles against. It is static because Validate runs inside the constructor's
		/// base call, before any instance state exists.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the plumbing members from the debugger's variable view and from
		/// IntelliSense; they still take part in JNI member lookups. JniPeerMembers gives the
		/// runtime the shared _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref instead of the interface class, so lookups made
		/// through this peer resolve against the concrete Java class of the wrapped object. After
		/// Dispose it reports 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, here IBlurbsServiceInvoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into an IBlurbsService by delegating to
		/// Java.Lang.Object.GetObject. That call may hand back an existing managed peer for the
		/// same Java object or build a new one. The transfer argument says whether the caller's
		/// reference is handed over.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IBlurbsService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IBlurbsService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the type check happens before the base
		/// peer adopts the handle. On success the handle comes back unchanged and flows straight
		/// into the base call.
		/// </summary>
		static nint Validate (nint handle)
		{
			// A handle whose class does not implement the Java interface is refused with
			// InvalidCastException naming its actual class. For example, a handle to a
			// java.lang.String would put 'java.lang.String' in the message.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.xit.gaming.sportsbook.networking.api.service.BlurbsService'.");
			return handle;
		}

		/// <summary>
		/// Releases only the global class reference this wrapper created; the object reference
		/// itself is left to base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose call from deleting the same global reference
			// twice.
			if (this.class_ref != 0)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means any later Dispose skips the release, and
			// ThresholdClass reports 0 from then on.
			this.class_ref = 0;
			// Base disposal runs after class_ref is cleared and handles the wrapped object's own
			// reference according to how it was adopted.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Steps run in a fixed order. Validate checks the handle, the base constructor adopts it
		/// according to transfer, and then the body reads Handle to find the object's class. The
		/// body cannot run before the base call, which is why the check lives in a static helper.
		/// </summary>
		public IBlurbsServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native frame returns.
			var h = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this JNI call and stay
			// usable from later calls on any thread.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (h);
			// The local reference is dropped at once, so wrapping many objects within one native
			// frame does not fill the local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (h);
		}

		/// <summary>
		/// Member table for the Java interface, keyed by its JNI name and shared by all instances.
		/// It is declared last, but static initialization completes before java_class_ref or
		/// Validate first reads it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/BlurbsService", typeof (IBlurbsServiceInvoker));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='ClankService.Companion']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService$Companion", DoNotGenerateAcw=true)]
	public sealed class ClankServiceCompanion : global::Java.Lang.Object {
		/// <summary>
		/// The new modifier hides the inherited class_ref. This one returns the companion's Java
		/// class through _members and holds no per-instance state.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this companion's member table for lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invokers, ThresholdClass here is the static Java class of the companion
		/// itself, because this wrapper is bound to that one class rather than to an interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside callers cannot construct it; the ClankService.Companion getter
		/// wraps the existing Java object, and transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		internal ClankServiceCompanion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the nested-class JNI name, which uses the $ separator: ClankService$Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService$Companion", typeof (ClankServiceCompanion));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='ClankService.DefaultImpls']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class ClankServiceDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Same static-handle pattern as ClankServiceCompanion, bound to the
		/// ClankService$DefaultImpls Java class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lookups go through the fixed DefaultImpls class handle, not a per-instance reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No managed code in this class creates an instance; the runtime can wrap an existing Java
		/// reference through this constructor.
		/// </summary>
		internal ClankServiceDefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for ClankService$DefaultImpls, shared by every peer of this type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService$DefaultImpls", typeof (ClankServiceDefaultImpls));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='ClankService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService", DoNotGenerateAcw=true)]
	public abstract class ClankService : global::Java.Lang.Object {

		/// <summary>
		/// The internal parameterless constructor keeps the type from being subclassed or created
		/// outside this assembly, so it works as a holder for the static Companion accessor.
		/// </summary>
		internal ClankService () {}

		/// <summary>
		/// Register ties this property to the Java static field named Companion.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ClankServiceCompanion Companion {
			// Each read calls GetObjectValue with the field name and JNI type signature and gets
			// back a local reference. TransferLocalRef lets the wrapper take that reference over.
			// The trailing ! only silences the nullable warning and adds no runtime check.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ClankServiceCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Resolves the outer Java class, which owns the Companion static field read above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService", typeof (ClankService));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='ClankService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ClankService' type. This type will be removed in a future release.", true)]
	public abstract class ClankServiceConsts : global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ClankService {
		/// <summary>
		/// The private constructor on an abstract type means no instance or outside subclass can
		/// exist. The Obsolete attribute with error set to true makes any use a compile error, so
		/// the type only keeps the older name bound to the same Java class.
		/// </summary>
		private ClankServiceConsts () {}
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='ClankService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService", DoNotGenerateAcw=true)]
	internal class IClankServiceInvoker : global::Java.Lang.Object, IClankService {
		/// <summary>
		/// Holds the concrete runtime class of the wrapped ClankService object; the life cycle is
		/// the same as in IBlurbsServiceInvoker.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Interface class handle that Validate checks against, available before any instance
		/// exists.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance class handle, so lookups target the object's real Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to an IClankService, reusing or creating a peer through
		/// Java.Lang.Object.GetObject.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IClankService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IClankService> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base argument, so a wrong handle fails before any peer
		/// state is set up.
		/// </summary>
		static nint Validate (nint handle)
		{
			// Rejects objects whose Java class does not implement ClankService, naming the real
			// class in the exception text.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.xit.gaming.sportsbook.networking.api.service.ClankService'.");
			return handle;
		}

		/// <summary>
		/// Frees the class reference at most once, thanks to the zero check and reset, before base
		/// teardown.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != 0)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = 0;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, lets the base adopt it, then takes a global reference to the
		/// object's class.
		/// </summary>
		public IClankServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference, promoted and released at once on the next two lines.
			var h = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (h);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (h);
		}

		/// <summary>
		/// Uses the same JNI name as the abstract ClankService class above; here it is resolved as
		/// the interface that Validate checks against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService", typeof (IClankServiceInvoker));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='DkstaticService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DkstaticService", DoNotGenerateAcw=true)]
	internal class IDkstaticServiceInvoker : global::Java.Lang.Object, IDkstaticService {
		/// <summary>
		/// Global reference to the wrapped object's own class, released in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Static interface class handle for DkstaticService, used by Validate.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class handle, which is 0 once disposed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle as IDkstaticService; transfer decides who owns the reference afterwards.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IDkstaticService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IDkstaticService> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor takes it and returns it unchanged on
		/// success.
		/// </summary>
		static nint Validate (nint handle)
		{
			// Throws InvalidCastException with the actual Java class name when the object does not
			// implement DkstaticService.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.xit.gaming.sportsbook.networking.api.service.DkstaticService'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only if it is still set, then clears it so a repeat call
		/// does nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != 0)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = 0;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same three-step construction as IBlurbsServiceInvoker: check, adopt, then cache the
		/// class globally.
		/// </summary>
		public IDkstaticServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is valid only in this native frame and is released two lines
			// below.
			var h = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (h);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (h);
		}

		/// <summary>
		/// Member table for the DkstaticService interface, shared by all invokers of this type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DkstaticService", typeof (IDkstaticServiceInvoker));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='DugoutService.Companion']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService$Companion", DoNotGenerateAcw=true)]
	public sealed class DugoutServiceCompanion : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref with the companion's fixed Java class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Bound to the exact DugoutService$Companion class, so no per-instance class reference is
		/// needed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached when the runtime wraps the Java Companion object that DugoutService.Companion
		/// reads.
		/// </summary>
		internal DugoutServiceCompanion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by DugoutService$Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService$Companion", typeof (DugoutServiceCompanion));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='DugoutService.DefaultImpls']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class DugoutServiceDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Static class handle for DugoutService$DefaultImpls; nothing here is per instance.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Fixed class handle, as in the other DefaultImpls peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes it over.
		/// </summary>
		internal DugoutServiceDefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService$DefaultImpls", typeof (DugoutServiceDefaultImpls));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='DugoutService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService", DoNotGenerateAcw=true)]
	public abstract class DugoutService : global::Java.Lang.Object {

		/// <summary>
		/// Internal constructor: only this assembly can derive from the type, as
		/// DugoutServiceConsts does.
		/// </summary>
		internal DugoutService () {}

		/// <summary>
		/// Register links the property to the Java static field Companion.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.DugoutServiceCompanion Companion {
			// Reads the static field through its JNI signature on every access and wraps the
			// returned local reference, which the wrapper takes over via TransferLocalRef.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.DugoutServiceCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Member table of the outer DugoutService class, which owns the Companion field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService", typeof (DugoutService));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='DugoutService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DugoutService' type. This type will be removed in a future release.", true)]
	public abstract class DugoutServiceConsts : global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.DugoutService {
		/// <summary>
		/// Private constructor plus the error-level Obsolete attribute leave this type usable only
		/// as a reserved name.
		/// </summary>
		private DugoutServiceConsts () {}
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='DugoutService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService", DoNotGenerateAcw=true)]
	internal class IDugoutServiceInvoker : global::Java.Lang.Object, IDugoutService {
		/// <summary>
		/// Concrete class of the wrapped DugoutService object, kept as a global reference.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Interface class handle compared against in Validate.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's cached class handle so lookups hit the runtime class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an IDugoutService peer for the handle, possibly an existing one.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IDugoutService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IDugoutService> (handle, transfer);
		}

		/// <summary>
		/// Static so it can run in the base-call argument before the instance is initialized.
		/// </summary>
		static nint Validate (nint handle)
		{
			// A handle of any class that does not implement DugoutService is rejected here, with
			// its class name in the message.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.xit.gaming.sportsbook.networking.api.service.DugoutService'.");
			return handle;
		}

		/// <summary>
		/// Releases class_ref once, then lets the base release the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != 0)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = 0;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The order matters: Handle is readable only after the base constructor has adopted the
		/// validated reference.
		/// </summary>
		public IDugoutServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local reference, released immediately after promotion.
			var h = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (h);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (h);
		}

		/// <summary>
		/// Shares the DugoutService JNI name with the abstract class; resolved here as the
		/// interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService", typeof (IDugoutServiceInvoker));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/interface[@name='FanaticService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/FanaticService", DoNotGenerateAcw=true)]
	internal class IFanaticServiceInvoker : global::Java.Lang.Object, IFanaticService {
		/// <summary>
		/// Global reference to the wrapped FanaticService object's class, zero after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Static interface class handle used for the instance check.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance class handle for member lookups against the real Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle as IFanaticService through Java.Lang.Object.GetObject.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IFanaticService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IFanaticService> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before base construction and passes it through unchanged.
		/// </summary>
		static nint Validate (nint handle)
		{
			// Objects whose class does not implement FanaticService cause InvalidCastException
			// naming their actual class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.xit.gaming.sportsbook.networking.api.service.FanaticService'.");
			return handle;
		}

		/// <summary>
		/// Guarded release and reset keep repeated Dispose calls harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != 0)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = 0;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates, adopts, and then caches a global reference to the object's class.
		/// </summary>
		public IFanaticServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is deleted right after the global one is made.
			var h = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (h);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (h);
		}

		/// <summary>
		/// Member table for the FanaticService interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/FanaticService", typeof (IFanaticServiceInvoker));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='LiveBetOffersService.Companion']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService$Companion", DoNotGenerateAcw=true)]
	public sealed class LiveBetOffersServiceCompanion : global::Java.Lang.Object {
		/// <summary>
		/// The companion's Java class handle, read from _members; it hides the inherited member.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Fixed class handle for LiveBetOffersService$Companion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps the Java object read by LiveBetOffersService.Companion.
		/// </summary>
		internal LiveBetOffersServiceCompanion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by LiveBetOffersService$Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService$Companion", typeof (LiveBetOffersServiceCompanion));
	}
}
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='LiveBetOffersService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService", DoNotGenerateAcw=true)]
	public abstract class LiveBetOffersService : global::Java.Lang.Object {

		/// <summary>
		/// Only this assembly can subclass; the type serves as the owner of the static Companion
		/// accessor.
		/// </summary>
		internal LiveBetOffersService () {}

		/// <summary>
		/// Maps the property to the Java static field Companion.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.LiveBetOffersServiceCompanion Companion {
			// Fetches the static field on every read and hands its local reference to the wrapper;
			// the ! adds no null check.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.LiveBetOffersServiceCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Outer class table that resolves the Companion static field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService", typeof (LiveBetOffersService));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.service']/class[@name='LiveBetOffersService']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LiveBetOffersService' type. This type will be removed in a future release.", true)]
	public abstract class LiveBetOffersServiceConsts : global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.LiveBetOffersService {
		/// <summary>
		/// Cannot be built, and the error-level Obsolete attribute makes any reference to this type
		/// a compile error.
		/// </summary>
		private LiveBetOffersServiceConsts () {}
	}
}
