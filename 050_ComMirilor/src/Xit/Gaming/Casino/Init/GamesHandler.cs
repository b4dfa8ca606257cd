/*
 * Wraps a Java class that takes game and jackpot lists, game selections, filter flags and a menu
 * identifier from managed code, and returns a coroutine flow of recently played games. Each method
 * converts its managed arguments into JNI references, calls the Java method by name-and-signature
 * key through the shared _members table, then releases any local references it created and keeps
 * managed arguments alive until the call returns. Collections and strings become new Java local
 * references that are deleted in a finally block; existing Java wrappers such as Game or Boolean
 * pass their handle directly. The public constructor or the internal wrapping constructor must
 * supply a Java handle before other methods are used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/init/GamesHandler", DoNotGenerateAcw=true)]
	public sealed class GamesHandler : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProvider {

		/// <summary>
		/// Raw JNI reference to the bound Java class, from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member table used for every method lookup in this type.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, identifies the Java class and managed type this wrapper
			// binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides ownership of the passed
		/// reference.
		/// </summary>
		internal GamesHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type; the path must match the Java class path in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/GamesHandler", typeof (GamesHandler));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/constructor[@name='GamesHandler' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GamesHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is attached, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Runs the Java no-argument constructor and yields a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Turns the local reference into the handle this wrapper keeps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the creation sequence begun by StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='addGamesToCache' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("addGamesToCache", "(Ljava/util/List;)V", "")]
		public unsafe void AddGamesToCache (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Game>? games)
		{
			// JNI signature: one java.util.List parameter, void return.
			const string __id = "addGamesToCache.(Ljava/util/List;)V";
			// Builds a Java list reference holding the managed games; it is a local reference, so
			// it must be deleted below.
			IntPtr native_games = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Game>.ToLocalJniHandle (games);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_games);
				// Invokes the Java method through virtual dispatch on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws;
				// JNI local references are limited per frame, so leaking them in a loop could
				// exhaust the table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_games);
				// Keeps the managed list reachable until after the Java call.
				global::System.GC.KeepAlive (games);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='addJackpotsToCache' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("addJackpotsToCache", "(Ljava/util/List;)V", "")]
		public unsafe void AddJackpotsToCache (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.MiriLorJackpot>? jackpots)
		{
			// Same as AddGamesToCache but for jackpot objects; the Java side still receives a
			// plain java.util.List.
			const string __id = "addJackpotsToCache.(Ljava/util/List;)V";
			// The converted list is a local reference released in the finally block.
			IntPtr native_jackpots = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.MiriLorJackpot>.ToLocalJniHandle (jackpots);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jackpots);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released whether or not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpots);
				global::System.GC.KeepAlive (jackpots);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='launchGamesCarouselGame' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.Game'] and parameter[2][@type='java.util.Map']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("launchGamesCarouselGame", "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/util/Map;)V", "")]
		public unsafe void LaunchGamesCarouselGame (global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? game, global::System.Collections.Generic.IDictionary<string, string>? properties)
		{
			// The signature has two parameters, a Game object and a java.util.Map, and returns
			// void.
			const string __id = "launchGamesCarouselGame.(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/util/Map;)V";
			// Converts the managed string dictionary into a Java map local reference before the
			// argument slots are filled.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
			try {
				// Two slots, filled in the same order as the Java parameters: game first,
				// properties second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null game becomes a Java null; otherwise the wrapper's existing handle is
				// passed without conversion.
				__args [0] = new JniArgumentValue ((game == null) ? IntPtr.Zero : ((global::Java.Lang.Object) game).Handle);
				__args [1] = new JniArgumentValue (native_properties);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the map was created here, so only it is deleted; the game handle belongs to
				// its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
				// Both managed arguments stay reachable until the call has returned.
				global::System.GC.KeepAlive (game);
				global::System.GC.KeepAlive (properties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='setDynamicGamesEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("setDynamicGamesEnabled", "(Ljava/lang/Boolean;)V", "")]
		public unsafe void SetDynamicGamesEnabled (global::Java.Lang.Boolean? enabled)
		{
			// The parameter is a boxed java.lang.Boolean, so the Java method can receive true,
			// false or null.
			const string __id = "setDynamicGamesEnabled.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to Java null, a third state distinct from false.
				__args [0] = new JniArgumentValue ((enabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabled).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (enabled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='setMenuID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("setMenuID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetMenuID (string? menuID)
		{
			const string __id = "setMenuID.(Ljava/lang/String;)V";
			// Creates a Java string from the managed one as a local reference for the call.
			IntPtr native_menuID = global::Android.Runtime.JNIEnv.NewString (menuID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_menuID);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string after the call, also on failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_menuID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='setOnlyGamesWithProviderGame' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("setOnlyGamesWithProviderGame", "(Ljava/lang/Boolean;)V", "")]
		public unsafe void SetOnlyGamesWithProviderGame (global::Java.Lang.Boolean? enabled)
		{
			// Same boxed-Boolean pattern as SetDynamicGamesEnabled, for the Java
			// setOnlyGamesWithProviderGame method.
			const string __id = "setOnlyGamesWithProviderGame.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null here passes Java null rather than false.
				__args [0] = new JniArgumentValue ((enabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabled).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (enabled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='showGameInfoModal' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.Game']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("showGameInfoModal", "(Lcom/mirilor/xit/gaming/casino/model/Game;)V", "")]
		public unsafe void ShowGameInfoModal (global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? game)
		{
			// One Game argument, void return.
			const string __id = "showGameInfoModal.(Lcom/mirilor/xit/gaming/casino/model/Game;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Game wrapper's own handle is passed; no conversion or cleanup is needed.
				__args [0] = new JniArgumentValue ((game == null) ? IntPtr.Zero : ((global::Java.Lang.Object) game).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Game wrapper alive across the call.
				global::System.GC.KeepAlive (game);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GamesHandler']/method[@name='updateRecentlyPlayedGames' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("updateRecentlyPlayedGames", "()Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow UpdateRecentlyPlayedGames ()
		{
			// No parameters; the signature declares a kotlinx.coroutines Flow return.
			const string __id = "updateRecentlyPlayedGames.()Lkotlinx/coroutines/flow/Flow;";
			// No argument array is needed, so null is passed.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned Java flow as IFlow and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
