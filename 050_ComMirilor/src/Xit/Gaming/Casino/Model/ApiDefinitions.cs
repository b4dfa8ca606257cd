/*
 * Wraps three Java model classes so that managed code can read and build them through JNI. Each
 * wrapper holds a handle to a Java object and forwards every property, componentN method and copy
 * call to the Java method named in its Register attribute. A static JniPeerMembers instance per
 * class ties the Java class name to the managed type and performs all method lookups and
 * invocations. Getters call the Java method and turn the returned local reference into a managed
 * string, list wrapper or object wrapper that takes ownership of it. Constructors and Copy methods
 * turn managed arguments into temporary Java local references, pass them in a stack-allocated
 * argument array, and delete them in a finally block whether or not the call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;
using RegisterAttribute = Android.Runtime.RegisterAttribute;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/DynamicCategoryResponse", DoNotGenerateAcw=true)]
	public sealed class DynamicCategoryResponse : global::Java.Lang.Object {
		/// <summary>
		/// Reads the Java getCategories result on every access. Nothing is cached on the managed
		/// side, so each read makes a fresh JNI call on the wrapped object.
		/// </summary>
		public unsafe System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel> Categories {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='getCategories' and count(parameter)=0]"
			[Register ("getCategories", "()Ljava/util/List;", "")]
			get {
				// The lookup key is the Java method name, a dot, then its JNI signature. Here
				// "()Ljava/util/List;" means no parameters and a java.util.List result. The key
				// must match the Register attribute exactly, or the Java method will not be found.
				const string __id = "getCategories.()Ljava/util/List;";
				// A nonvirtual call invokes the method as declared on this Java class, with no
				// dispatch to a subclass. The null argument array means the method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the list wrapper, which
			// becomes responsible for releasing it. The generic argument sets the managed element
			// type the wrapper exposes.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the result of the Java getFbJWT call as a managed string.
		/// </summary>
		public unsafe string FbJWT {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='getFbJWT' and count(parameter)=0]"
			[Register ("getFbJWT", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFbJWT.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// With TransferLocalRef, GetString copies the Java string into a managed string and
			// releases the local reference afterwards.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class resolved from the registered class name. ThresholdClass returns
		/// it so the base type knows which Java class this wrapper binds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps the getGames list the same way as Categories, but with GameModelV5 elements.
		/// </summary>
		public unsafe System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5> Games {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='getGames' and count(parameter)=0]"
			[Register ("getGames", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGames.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the getJackpots list with PlayerJackpotModel elements, following the same pattern
		/// as Categories.
		/// </summary>
		public unsafe System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel> Jackpots {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='getJackpots' and count(parameter)=0]"
			[Register ("getJackpots", "()Ljava/util/List;", "")]
			get {
				const string __id = "getJackpots.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands the shared static _members to the Java.Lang.Object base, so base-class operations
		/// use this class's JNI lookups. The attributes hide the member from the debugger and from
		/// editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// String from getLobbyMatchedGamesFbPath, converted the same way as FbJWT.
		/// </summary>
		public unsafe string LobbyMatchedGamesFbPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='getLobbyMatchedGamesFbPath' and count(parameter)=0]"
			[Register ("getLobbyMatchedGamesFbPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLobbyMatchedGamesFbPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base Java.Lang.Object which Java
		/// class and managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}


		/// <summary>
		/// Returns the object from getUnrestrictedFreeCredits as a FreeCreditBalanceModel wrapper
		/// rather than a list or string.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel UnrestrictedFreeCredits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='getUnrestrictedFreeCredits' and count(parameter)=0]"
			[Register ("getUnrestrictedFreeCredits", "()Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;", "")]
			get {
				const string __id = "getUnrestrictedFreeCredits.()Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and returns a managed wrapper of the
				// requested type for the Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One instance per class, shared by all wrappers of that class. It is built from the JNI
		/// class name, so that name must match the Java class or every lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/DynamicCategoryResponse", typeof (DynamicCategoryResponse));

		/// <summary>
		/// Used to wrap a Java object that already exists, such as one returned by Copy. The
		/// transfer argument says whether the wrapper takes ownership of the given reference.
		/// </summary>
		internal DynamicCategoryResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/constructor[@name='DynamicCategoryResponse' and count(parameter)=6 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.DynamicCategoryGameModel&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.GameModelV5&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.PlayerJackpotModel&gt;'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.mirilor.xit.gaming.casino.model.FreeCreditBalanceModel']"
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;)V", "")]
		public unsafe DynamicCategoryResponse (System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel> categories, string fbJWT, System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5> games, System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel> jackpots, string lobbyMatchedGamesFbPath, global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel unrestrictedFreeCredits) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor keys are the JNI signature alone, with no method-name prefix. This one
			// lists six parameters (List, String, List, List, String, FreeCreditBalanceModel) and
			// V for void, in the same order as the parameters and the argument array below.
			const string __id = "(Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;)V";

			// A non-zero handle here means this managed object is already bound to a Java
			// instance. Returning early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Each list becomes a Java list local reference. The three lists and two strings are
			// converted before the try, and each has a matching DeleteLocalRef in the finally
			// block.
			IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel>.ToLocalJniHandle (categories);
			IntPtr native_fbJWT = JNIEnv.NewString (fbJWT);
			IntPtr native_games = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.ToLocalJniHandle (games);
			IntPtr native_jackpots = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>.ToLocalJniHandle (jackpots);
			IntPtr native_lobbyMatchedGamesFbPath = JNIEnv.NewString (lobbyMatchedGamesFbPath);
			// Everything converted above is freed in the finally block, even if creating the Java
			// object throws.
			try {
				// Six slots, one per Java parameter. The count and order must match the signature
				// in __id, or the JNI call receives mismatched arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_categories);
				__args [1] = new JniArgumentValue (native_fbJWT);
				__args [2] = new JniArgumentValue (native_games);
				__args [3] = new JniArgumentValue (native_jackpots);
				__args [4] = new JniArgumentValue (native_lobbyMatchedGamesFbPath);
				// An object argument passes the existing wrapper's handle directly, so it creates
				// no temporary reference to delete. A null argument becomes IntPtr.Zero, which
				// Java receives as null.
				__args [5] = new JniArgumentValue ((unrestrictedFreeCredits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unrestrictedFreeCredits).Handle);
				// Creation happens in three steps. StartCreateInstance builds the Java object for
				// the runtime type of this, SetHandle binds the returned reference to this
				// wrapper, and FinishCreateInstance is then called with the same key and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef gives the wrapper ownership of the new reference. The base
				// class manages its lifetime from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the five temporary references created before the try, so none of them
				// outlives this constructor.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fbJWT);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_games);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpots);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lobbyMatchedGamesFbPath);
				// KeepAlive keeps the managed list and object arguments reachable until the Java
				// call has finished, so they are not collected while it runs. The strings need no
				// KeepAlive because they were copied into separate Java strings.
				global::System.GC.KeepAlive (categories);
				global::System.GC.KeepAlive (games);
				global::System.GC.KeepAlive (jackpots);
				global::System.GC.KeepAlive (unrestrictedFreeCredits);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel> Component1 ()
		{
			// Calls the Java component1 method and wraps its List result the same way as the
			// Categories getter.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Returns the string from the Java component2 method.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5> Component3 ()
		{
			// Wraps the List returned by Java component3 with GameModelV5 elements.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel> Component4 ()
		{
			// Wraps the List returned by Java component4 with PlayerJackpotModel elements.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			// Returns the string from the Java component5 method.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel Component6 ()
		{
			// Wraps the object returned by Java component6 as a FreeCreditBalanceModel.
			const string __id = "component6.()Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicCategoryResponse']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.DynamicCategoryGameModel&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.GameModelV5&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.PlayerJackpotModel&gt;'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.mirilor.xit.gaming.casino.model.FreeCreditBalanceModel']"
		[Register ("copy", "(Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;)Lcom/mirilor/xit/gaming/casino/model/DynamicCategoryResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryResponse Copy (System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel> categories, string fbJWT, System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5> games, System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel> jackpots, string lobbyMatchedGamesFbPath, global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel unrestrictedFreeCredits)
		{
			// Makes the same six conversions as the constructor. The result is whatever object the
			// Java copy method returns, wrapped as a DynamicCategoryResponse.
			IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryGameModel>.ToLocalJniHandle (categories);
			IntPtr native_fbJWT = JNIEnv.NewString (fbJWT);
			IntPtr native_games = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.ToLocalJniHandle (games);
			IntPtr native_jackpots = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>.ToLocalJniHandle (jackpots);
			IntPtr native_lobbyMatchedGamesFbPath = JNIEnv.NewString (lobbyMatchedGamesFbPath);
			// Every return path passes through the finally block, so the temporary references are
			// freed after the result has been wrapped.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_categories);
				__args [1] = new JniArgumentValue (native_fbJWT);
				__args [2] = new JniArgumentValue (native_games);
				__args [3] = new JniArgumentValue (native_jackpots);
				__args [4] = new JniArgumentValue (native_lobbyMatchedGamesFbPath);
				// A null unrestrictedFreeCredits is passed as a Java null, not as an error.
				__args [5] = new JniArgumentValue ((unrestrictedFreeCredits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unrestrictedFreeCredits).Handle);
				// Unlike the constructor key, this key begins with the method name, because it
				// looks up an ordinary instance method and not a constructor.
				const string __id = "copy.(Ljava/util/List;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;)Lcom/mirilor/xit/gaming/casino/model/DynamicCategoryResponse;";
				// Makes a nonvirtual call on this object with the six prepared arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference goes to GetObject, which owns it from here on, so
				// the finally block must not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicCategoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors the constructor. Temporary references are freed and the managed
				// arguments kept alive until the call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fbJWT);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_games);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpots);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lobbyMatchedGamesFbPath);
				global::System.GC.KeepAlive (categories);
				global::System.GC.KeepAlive (games);
				global::System.GC.KeepAlive (jackpots);
				global::System.GC.KeepAlive (unrestrictedFreeCredits);
			}
		}

		/// <summary>
		/// Managed type recorded in _members, reported to the base class together with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/DynamicGames", DoNotGenerateAcw=true)]
	public sealed class DynamicGames : global::Java.Lang.Object {
		/// <summary>
		/// The int result comes back as a plain value, so there is no handle to release.
		/// </summary>
		public unsafe int DynamicCategoryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='getDynamicCategoryId' and count(parameter)=0]"
			[Register ("getDynamicCategoryId", "()I", "")]
			get {
				const string __id = "getDynamicCategoryId.()I";
				// InvokeNonvirtualInt32Method returns the Java int directly, with no wrapping
				// step.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		/// <summary>
		/// Java class handle for DynamicGames, used by ThresholdClass just as in
		/// DynamicCategoryResponse.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A list of strings. Its elements are Java strings, exposed as managed strings through the
		/// list wrapper.
		/// </summary>
		public unsafe System.Collections.Generic.IList<string> Games {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='getGames' and count(parameter)=0]"
			[Register ("getGames", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGames.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The wrapper takes ownership of the returned list reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='setGames' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setGames", "(Ljava/util/List;)V", "")]
			set {
				// The only property setter in these three classes. It hands the Java setGames
				// method a Java list built from value.
				const string __id = "setGames.(Ljava/util/List;)V";
				// Turns value into a Java list local reference that must be freed after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// One slot for the single List parameter in "(Ljava/util/List;)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Void call. If it throws, the finally block still runs.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary list reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until setGames has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lookup table for DynamicGames, keyed by its JNI class name. It is declared in the middle
		/// of the class, but members only read it when called, so its position does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/DynamicGames", typeof (DynamicGames));
		/// <summary>
		/// Returns the string from the Java getLayoutType method.
		/// </summary>
		public unsafe string LayoutType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='getLayoutType' and count(parameter)=0]"
			[Register ("getLayoutType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLayoutType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Returns the string from the Java getTitle method.
		/// </summary>
		public unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives the base class the DynamicGames Java class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Wraps an existing Java DynamicGames reference, such as the result of Copy.
		/// </summary>
		internal DynamicGames (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/constructor[@name='DynamicGames' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe DynamicGames (int dynamicCategoryId, string title, string layoutType, System.Collections.Generic.IList<string> games) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILjava/lang/String;Ljava/lang/String;Ljava/util/List;)V";

			// Skips creation when this managed object is already bound to a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Only the reference arguments are converted. The int goes straight into the argument
			// array.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_layoutType = JNIEnv.NewString (layoutType);
			IntPtr native_games = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (games);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// JniArgumentValue carries the int by value, so it needs no cleanup.
				__args [0] = new JniArgumentValue (dynamicCategoryId);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_layoutType);
				__args [3] = new JniArgumentValue (native_games);
				// Uses the same start, bind and finish order as the DynamicCategoryResponse
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the three temporary references. Only games needs KeepAlive, because the
				// strings were copied.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_layoutType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_games);
				global::System.GC.KeepAlive (games);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Returns the Java component1 int directly.
			const string __id = "component1.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Returns the string from the Java component2 method.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			// Returns the string from the Java component3 method.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Component4 ()
		{
			// Wraps the List returned by Java component4 as a list of strings.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='DynamicGames']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("copy", "(ILjava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/casino/model/DynamicGames;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicGames Copy (int dynamicCategoryId, string title, string layoutType, System.Collections.Generic.IList<string> games)
		{
			// Converts title, layoutType and games the way the constructor does, then calls the
			// Java copy method with them and dynamicCategoryId.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_layoutType = JNIEnv.NewString (layoutType);
			IntPtr native_games = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (games);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (dynamicCategoryId);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_layoutType);
				__args [3] = new JniArgumentValue (native_games);
				// The key includes the DynamicGames return type, so it matches only a copy method
				// with exactly this parameter list and result.
				const string __id = "copy.(ILjava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/casino/model/DynamicGames;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference, taking ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.DynamicGames> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary references after the result has been wrapped.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_layoutType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_games);
				global::System.GC.KeepAlive (games);
			}
		}

		/// <summary>
		/// Managed type registered for DynamicGames.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/Error", DoNotGenerateAcw=true)]
	public sealed class Error : global::Java.Lang.Object {
		/// <summary>
		/// Returns the string from the Java getErrorCode method.
		/// </summary>
		public unsafe string ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared lookup table for Error, keyed by its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/Error", typeof (Error));

		/// <summary>
		/// Returns the string from the Java getFieldName method.
		/// </summary>
		public unsafe string FieldName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='getFieldName' and count(parameter)=0]"
			[Register ("getFieldName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFieldName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the string from the Java getMessage method.
		/// </summary>
		public unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property shares its type's name. The code names the type by its full global:: path,
		/// so the two do not clash.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta Meta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='getMeta' and count(parameter)=0]"
			[Register ("getMeta", "()Lcom/mirilor/xit/gaming/casino/model/Meta;", "")]
			get {
				const string __id = "getMeta.()Lcom/mirilor/xit/gaming/casino/model/Meta;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a Meta.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for Error, returned by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Exposes _members to the base class, hidden from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Tells the base class which Java class this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Tells the base class which managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Error reference, such as the result of Copy.
		/// </summary>
		internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/constructor[@name='Error' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.Meta']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;)V", "")]
		public unsafe Error (string errorCode, string fieldName, string message, global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta meta) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature: three String parameters and one Meta parameter, with a void result.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;)V";

			// Skips creation when this managed object is already bound to a Java instance.
			if (Handle != IntPtr.Zero)
				return;
			// The three strings become Java strings before the try. meta is not converted, because
			// its handle is passed as it is.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (native_message);
				// A null meta is passed as a Java null.
				__args [3] = new JniArgumentValue ((meta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) meta).Handle);
				// Uses the same start, bind and finish order as the other constructors.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the three temporary strings. Only meta needs KeepAlive, because its own
				// handle went into the argument array.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorCode);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (meta);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Returns the string from the Java component1 method.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Returns the string from the Java component2 method.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			// Returns the string from the Java component3 method.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/casino/model/Meta;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta Component4 ()
		{
			// Wraps the object returned by Java component4 as a Meta.
			const string __id = "component4.()Lcom/mirilor/xit/gaming/casino/model/Meta;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Error']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.Meta']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;)Lcom/mirilor/xit/gaming/casino/model/Error;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Error Copy (string errorCode, string fieldName, string message, global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta meta)
		{
			// Converts the three strings as the constructor does and passes meta by its handle.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (native_message);
				// A null meta becomes a Java null.
				__args [3] = new JniArgumentValue ((meta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) meta).Handle);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;)Lcom/mirilor/xit/gaming/casino/model/Error;";
				// Nonvirtual call to the Java copy method with the four prepared arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject owns the returned reference, so the finally block does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary strings and keeps meta alive until the call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorCode);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (meta);
			}
		}

	}
}
