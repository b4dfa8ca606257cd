/*
 * Read-only managed view of a Java response object that bundles game lists, jackpot entries,
 * free-credit data and several strings. It has no public constructor, so managed code obtains
 * instances by wrapping Java references through the internal constructor. Each property or
 * componentN method makes one nonvirtual JNI call through the shared _members table and converts
 * the result. Strings go through JNIEnv.GetString, single objects through GetObject, and lists
 * through JavaList.FromJniHandle. Nothing is cached on the managed side, so reading the same
 * property twice makes two JNI calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/FreeCreditsResponse", DoNotGenerateAcw=true)]
	public sealed partial class FreeCreditsResponse : global::Java.Lang.Object {
		/// <summary>
		/// Table bound to the Java class by its JNI name. Every getter and component method below
		/// resolves its ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/FreeCreditsResponse", typeof (FreeCreditsResponse));

		/// <summary>
		/// Raw Java class handle for bindings that need the class reference.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's table, so inherited calls use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base class the exact Java class and managed type being
		/// bound.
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
		/// The only constructor, which wraps an existing Java reference. transfer decides whether
		/// the wrapper owns it.
		/// </summary>
		internal FreeCreditsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getFbJWT' and count(parameter)=0]"
		public unsafe string? FbJWT {
			[Register ("getFbJWT", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFbJWT.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed one and releases the local reference. Null
				// from Java gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getGames' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5?>? Games {
			[Register ("getGames", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGames.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as an IList of GameModelV5. The declared
				// element type allows null entries, and a null Java list gives null.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getJackpots' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>? Jackpots {
			[Register ("getJackpots", "()Ljava/util/List;", "")]
			get {
				const string __id = "getJackpots.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same list wrapping as Games, with PlayerJackpotModel elements, which are
				// declared non-nullable, unlike the game lists.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getLobbyMatchedGamesFbPath' and count(parameter)=0]"
		public unsafe string? LobbyMatchedGamesFbPath {
			[Register ("getLobbyMatchedGamesFbPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLobbyMatchedGamesFbPath.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same string conversion as FbJWT; null from Java stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getUnrestrictedFreeCreditAccounts' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditAccount? UnrestrictedFreeCreditAccounts {
			[Register ("getUnrestrictedFreeCreditAccounts", "()Lcom/mirilor/xit/gaming/casino/model/FreeCreditAccount;", "")]
			get {
				const string __id = "getUnrestrictedFreeCreditAccounts.()Lcom/mirilor/xit/gaming/casino/model/FreeCreditAccount;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns a single FreeCreditAccount wrapper, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getUnrestrictedFreeCreditBalance' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.UnrestrictedFreeCreditBalance? UnrestrictedFreeCreditBalance {
			[Register ("getUnrestrictedFreeCreditBalance", "()Lcom/mirilor/xit/gaming/casino/model/UnrestrictedFreeCreditBalance;", "")]
			get {
				// Here the property and its type share a name, and the fully qualified type name
				// keeps them apart inside this class.
				const string __id = "getUnrestrictedFreeCreditBalance.()Lcom/mirilor/xit/gaming/casino/model/UnrestrictedFreeCreditBalance;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.UnrestrictedFreeCreditBalance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='getUpcomingGames' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5?>? UpcomingGames {
			[Register ("getUpcomingGames", "()Ljava/util/List;", "")]
			get {
				const string __id = "getUpcomingGames.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same list wrapping as Games. JNI tells the two getters apart only by method
				// name, so each __id string must stay exact.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5?>? Component1 ()
		{
			// Component1 and Component2 share the ()Ljava/util/List; signature with the game-list
			// getters, so only the method name in __id selects the Java method.
			const string __id = "component1.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5?>? Component2 ()
		{
			// Same GameModelV5 list conversion as Component1, selected by the name component2.
			const string __id = "component2.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/xit/gaming/casino/model/FreeCreditAccount;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditAccount? Component3 ()
		{
			const string __id = "component3.()Lcom/mirilor/xit/gaming/casino/model/FreeCreditAccount;";

			// Converts the result like UnrestrictedFreeCreditAccounts does, with null passed
			// through.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/casino/model/UnrestrictedFreeCreditBalance;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.UnrestrictedFreeCreditBalance? Component4 ()
		{
			const string __id = "component4.()Lcom/mirilor/xit/gaming/casino/model/UnrestrictedFreeCreditBalance;";

			// Converts the result like the UnrestrictedFreeCreditBalance property does, and
			// returns null when Java returns null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.UnrestrictedFreeCreditBalance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>? Component6 ()
		{
			const string __id = "component6.()Ljava/util/List;";

			// Wraps a PlayerJackpotModel list, like Jackpots.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";

			// Component7 and Component8 both return strings through GetString, and are told apart
			// only by the method name in __id.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditsResponse']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
