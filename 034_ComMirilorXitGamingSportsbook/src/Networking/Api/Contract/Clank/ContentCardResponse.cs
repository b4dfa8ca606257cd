/*
 * Lets managed code create a Java-side content card object, read its thirteen fields and ask it
 * for modified copies, with every call crossing JNI through the one static _members table. The
 * constructor and Copy work the same way. They turn managed strings, the dictionary and the list
 * into JNI local references, pack all thirteen values into an argument array in a fixed order, and
 * call the Java side. They then delete those local references in a finally block. Each property
 * getter and each ComponentN method invokes one parameterless Java method non-virtually and wraps
 * the returned local reference, taking ownership of it. The method names and JNI signature strings
 * are plain text that must match the Java class exactly, so a mismatch is not caught when the code
 * is built.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardResponse", DoNotGenerateAcw=true)]
	public sealed class ContentCardResponse : global::Java.Lang.Object {
		/// <summary>
		/// The single peer-members table tying this managed type to the Java class path. Every
		/// member below resolves its Java method through it by a "name.signature" key, so the class
		/// path here and those keys must agree with the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardResponse", typeof (ContentCardResponse));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that backs
		/// ThresholdClass; the new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base object machinery this class's table rather than the base class's, so
			// its lookups resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java handle as the threshold class used by the base object when
			// it dispatches members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members; it pairs with ThresholdClass as the managed side
			// of the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference. GetObject in Copy and in the
		/// DisplayOdds-style getters relies on this form to wrap returned handles.
		/// </summary>
		internal ContentCardResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/constructor[@name='ContentCardResponse' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.Map&lt;java.lang.String, java.lang.Integer&gt;'] and parameter[8][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank.ContentCardSelectionResponse&gt;'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.Integer'] and parameter[12][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.DisplayOdds'] and parameter[13][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;Ljava/lang/String;)V", "")]
		public unsafe ContentCardResponse (string? id, string? zone, string? title, string? subtitle, string? betType, string? cardLabel, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer?>? sortOrderMap, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse?>? selections, string? backgroundImageUrl, string? logoUrl, global::Java.Lang.Integer? betCount, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds? displayOdds, string? endDate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this wrapper, so
			// creating a second one would leave two Java objects for one wrapper; returning early
			// keeps exactly one.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString call makes a fresh JNI local reference that must be deleted in the
			// finally block; a null argument becomes IntPtr.Zero, which Java receives as null.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_zone = JNIEnv.NewString (zone);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_subtitle = JNIEnv.NewString (subtitle);
			IntPtr native_betType = JNIEnv.NewString (betType);
			IntPtr native_cardLabel = JNIEnv.NewString (cardLabel);
			// Produces a local reference to a java.util.Map for the dictionary. Like the strings,
			// it is created before the try and deleted after the call.
			IntPtr native_sortOrderMap = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (sortOrderMap);
			// Same conversion for the selections list, giving a java.util.List local reference
			// that is deleted in the finally block.
			IntPtr native_selections = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse>.ToLocalJniHandle (selections);
			IntPtr native_backgroundImageUrl = JNIEnv.NewString (backgroundImageUrl);
			IntPtr native_logoUrl = JNIEnv.NewString (logoUrl);
			IntPtr native_endDate = JNIEnv.NewString (endDate);
			// The try guarantees every local reference made above is deleted even if the Java
			// constructor throws. The JNI local reference table is limited, so leaks from repeated
			// construction would add up.
			try {
				// Thirteen slots, one per Java parameter. The index order must follow the
				// signature string: strings at 0 to 5, the Map at 6, the List at 7, strings at 8
				// and 9, the Integer at 10, DisplayOdds at 11 and the end date string at 12.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_zone);
				__args [2] = new JniArgumentValue (native_title);
				__args [3] = new JniArgumentValue (native_subtitle);
				__args [4] = new JniArgumentValue (native_betType);
				__args [5] = new JniArgumentValue (native_cardLabel);
				__args [6] = new JniArgumentValue (native_sortOrderMap);
				__args [7] = new JniArgumentValue (native_selections);
				__args [8] = new JniArgumentValue (native_backgroundImageUrl);
				__args [9] = new JniArgumentValue (native_logoUrl);
				// betCount and displayOdds are already Java peers, so their existing handles go in
				// directly and no new local reference is made. A null argument becomes
				// IntPtr.Zero. This is why they are absent from the delete list and are kept alive
				// instead.
				__args [10] = new JniArgumentValue (betCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) betCount).Handle);
				__args [11] = new JniArgumentValue (displayOdds == null ? IntPtr.Zero : ((global::Java.Lang.Object) displayOdds).Handle);
				__args [12] = new JniArgumentValue (native_endDate);
				// Allocates the Java object for GetType() without yet running its constructor, and
				// returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this wrapper and hands it ownership of the local
				// reference, so __r needs no separate delete. This must come before
				// FinishCreateInstance so that the constructor runs on an object already attached
				// to this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the thirteen arguments on the instance just bound
				// to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes exactly the eleven local references created before the try: nine
				// strings, the map and the list.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_zone);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_subtitle);
				JNIEnv.DeleteLocalRef (native_betType);
				JNIEnv.DeleteLocalRef (native_cardLabel);
				JNIEnv.DeleteLocalRef (native_sortOrderMap);
				JNIEnv.DeleteLocalRef (native_selections);
				JNIEnv.DeleteLocalRef (native_backgroundImageUrl);
				JNIEnv.DeleteLocalRef (native_logoUrl);
				JNIEnv.DeleteLocalRef (native_endDate);
				// Keeps these managed objects reachable until the Java call has returned, so the
				// raw handles taken from them stay valid for the whole call.
				GC.KeepAlive (sortOrderMap);
				GC.KeepAlive (selections);
				GC.KeepAlive (betCount);
				GC.KeepAlive (displayOdds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getBackgroundImageUrl' and count(parameter)=0]"
		public unsafe string? BackgroundImageUrl {
			// Ties this getter to the Java method getBackgroundImageUrl, which takes no arguments
			// and returns a String.
			[Register ("getBackgroundImageUrl", "()Ljava/lang/String;", "")]
			get {
				// The non-virtual invoke calls this class's own Java implementation. GetString
				// turns the returned local reference into a managed string and, under
				// TransferLocalRef, releases it; a Java null gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundImageUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getBetCount' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? BetCount {
			// Bound to getBetCount, which returns a boxed java.lang.Integer rather than a
			// primitive.
			[Register ("getBetCount", "()Ljava/lang/Integer;", "")]
			get {
				// GetObject wraps the returned Integer or gives null for a Java null. Because the
				// value is boxed, an absent count stays distinct from zero.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetCount.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getBetType' and count(parameter)=0]"
		public unsafe string? BetType {
			[Register ("getBetType", "()Ljava/lang/String;", "")]
			get {
				// Same string pattern as BackgroundImageUrl. Each read makes a new JNI call and a
				// new managed string, so cache the value when it is read in a loop.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getCardLabel' and count(parameter)=0]"
		public unsafe string? CardLabel {
			[Register ("getCardLabel", "()Ljava/lang/String;", "")]
			get {
				// Reads the card label through the same one-call string pattern; nothing is cached
				// on the managed side.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCardLabel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getDisplayOdds' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds? DisplayOdds {
			[Register ("getDisplayOdds", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;", "")]
			get {
				// Wraps the returned DisplayOdds reference in its managed type, or returns null
				// when Java returns null; ownership of the local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDisplayOdds.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getEndDate' and count(parameter)=0]"
		public unsafe string? EndDate {
			[Register ("getEndDate", "()Ljava/lang/String;", "")]
			get {
				// End date comes back as a string exactly as Java returns it; no date parsing
				// happens here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEndDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// Id is read fresh from Java on every access, like every other property in this
				// class.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getLogoUrl' and count(parameter)=0]"
		public unsafe string? LogoUrl {
			[Register ("getLogoUrl", "()Ljava/lang/String;", "")]
			get {
				// Same string pattern; a Java null logo gives a managed null rather than an empty
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogoUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getSelections' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse?>? Selections {
			[Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle wraps the returned java.util.List rather than building a managed
				// snapshot, so each element access goes back through JNI.
				return JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelections.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getSortOrderMap' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer?>? SortOrderMap {
			[Register ("getSortOrderMap", "()Ljava/util/Map;", "")]
			get {
				// Wraps the returned java.util.Map with string keys and Integer values. As with
				// Selections, reads go through JNI instead of a managed copy.
				return JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSortOrderMap.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getSubtitle' and count(parameter)=0]"
		public unsafe string? Subtitle {
			[Register ("getSubtitle", "()Ljava/lang/String;", "")]
			get {
				// Subtitle follows the string pattern: one JNI call, then the local reference is
				// released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubtitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				// Title follows the same string pattern, with null passed through.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='getZone' and count(parameter)=0]"
		public unsafe string? Zone {
			[Register ("getZone", "()Ljava/lang/String;", "")]
			get {
				// Zone follows the same string pattern, with null passed through.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getZone.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The ComponentN return types match the constructor parameters position by position: 1
			// to 6 are strings, 7 the Map, 8 the List, 9 and 10 strings, 11 the Integer, 12
			// DisplayOdds and 13 a string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/lang/String;", "")]
		public unsafe string? Component10 ()
		{
			// Component10 returns a string, in tenth position like the constructor's logoUrl
			// parameter.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component10.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component11 ()
		{
			// Returns a boxed Integer wrapper, or null, matching the eleventh constructor
			// parameter's type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component11.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds? Component12 ()
		{
			// Returns a DisplayOdds wrapper, or null, matching the twelfth constructor parameter's
			// type.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component12.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Ljava/lang/String;", "")]
		public unsafe string? Component13 ()
		{
			// Last component; a string, matching the thirteenth constructor parameter's type.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component13.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Second component, a string, matching the second constructor parameter's type.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Third component, a string; same call and ownership pattern as the properties.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// Fourth component, a string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Fifth component, a string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Sixth component, a string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer?>? Component7 ()
		{
			// Seventh component, wrapped as a dictionary over the Java map just like SortOrderMap.
			return JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse?>? Component8 ()
		{
			// Eighth component, wrapped as a list over the Java list just like Selections.
			return JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// Ninth component, a string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardResponse']/method[@name='copy' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.Map&lt;java.lang.String, java.lang.Integer&gt;'] and parameter[8][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank.ContentCardSelectionResponse&gt;'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.Integer'] and parameter[12][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.DisplayOdds'] and parameter[13][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse? Copy (string? id, string? zone, string? title, string? subtitle, string? betType, string? cardLabel, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer?>? sortOrderMap, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse?>? selections, string? backgroundImageUrl, string? logoUrl, global::Java.Lang.Integer? betCount, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds? displayOdds, string? endDate)
		{
			// Copy prepares its arguments exactly as the constructor does, but invokes Java copy
			// on this instance and returns a wrapped result. All thirteen values are required, and
			// null is sent as a Java null rather than meaning keep the current value. To change
			// one field, pass the current properties for the rest, for example Copy(Id, Zone, "New
			// title", Subtitle, ...).
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_zone = JNIEnv.NewString (zone);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_subtitle = JNIEnv.NewString (subtitle);
			IntPtr native_betType = JNIEnv.NewString (betType);
			IntPtr native_cardLabel = JNIEnv.NewString (cardLabel);
			IntPtr native_sortOrderMap = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (sortOrderMap);
			IntPtr native_selections = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse>.ToLocalJniHandle (selections);
			IntPtr native_backgroundImageUrl = JNIEnv.NewString (backgroundImageUrl);
			IntPtr native_logoUrl = JNIEnv.NewString (logoUrl);
			IntPtr native_endDate = JNIEnv.NewString (endDate);
			// As in the constructor, the try ensures the local references below are deleted even
			// when the Java call throws.
			try {
				// Same thirteen-slot layout and order as the constructor. Both must stay in step
				// with the copy signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_zone);
				__args [2] = new JniArgumentValue (native_title);
				__args [3] = new JniArgumentValue (native_subtitle);
				__args [4] = new JniArgumentValue (native_betType);
				__args [5] = new JniArgumentValue (native_cardLabel);
				__args [6] = new JniArgumentValue (native_sortOrderMap);
				__args [7] = new JniArgumentValue (native_selections);
				__args [8] = new JniArgumentValue (native_backgroundImageUrl);
				__args [9] = new JniArgumentValue (native_logoUrl);
				// Existing peer handles are passed for the Integer and DisplayOdds arguments, with
				// null mapped to IntPtr.Zero and no new reference made.
				__args [10] = new JniArgumentValue (betCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) betCount).Handle);
				__args [11] = new JniArgumentValue (displayOdds == null ? IntPtr.Zero : ((global::Java.Lang.Object) displayOdds).Handle);
				__args [12] = new JniArgumentValue (native_endDate);
				// Calls copy non-virtually on this object's Java instance and receives a local
				// reference to the resulting object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardResponse;", this, __args);
				// GetObject wraps the result, using the (IntPtr, JniHandleOwnership) constructor
				// when needed, and takes ownership of the local reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the eleven local references made before the try. The return value has
				// already been wrapped, so deleting them here does not affect the result.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_zone);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_subtitle);
				JNIEnv.DeleteLocalRef (native_betType);
				JNIEnv.DeleteLocalRef (native_cardLabel);
				JNIEnv.DeleteLocalRef (native_sortOrderMap);
				JNIEnv.DeleteLocalRef (native_selections);
				JNIEnv.DeleteLocalRef (native_backgroundImageUrl);
				JNIEnv.DeleteLocalRef (native_logoUrl);
				JNIEnv.DeleteLocalRef (native_endDate);
				// Keeps the argument wrappers reachable until copy has returned, so their handles
				// stay valid during the call.
				GC.KeepAlive (sortOrderMap);
				GC.KeepAlive (selections);
				GC.KeepAlive (betCount);
				GC.KeepAlive (displayOdds);
			}
		}
	}
}
