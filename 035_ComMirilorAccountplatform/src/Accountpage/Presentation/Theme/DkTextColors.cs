/*
 * Wraps a Java class of 64-bit text colour values so managed code can create instances and read
 * them through JNI. The constructor packs 34 long values plus an optional marker object into one
 * argument block, asks the Java side to build the object, and binds this wrapper to the returned
 * handle. Each property calls one no-argument Java getter on that handle and returns its long
 * unchanged. Every call resolves its class and method IDs through the shared static _members
 * table, keyed by the JNI names and signatures written in the code, so those strings must stay
 * exactly in step with the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors", DoNotGenerateAcw=true)]
	public partial class DkTextColors : global::Java.Lang.Object {


		/// <summary>
		/// Handle of the Java class object, read from the shared member table; `new` hides the base
		/// class's class_ref so lookups made from this type use this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds a wrapper to a Java object that already exists instead of creating one; transfer
		/// says whether this wrapper takes over the JNI reference (TransferLocalRef, for example)
		/// or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected DkTextColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature lists 34 J (long) slots and then the marker type, and its order must
		/// match __args indices 0 to 33 below; since every colour has the same type, a reordering
		/// would silently swap colours rather than fail.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe DkTextColors (long inactiveDefault, long activeDefault, long tabActive, long tabInactive, long @default, long activeSecondary, long button, long buttonSecondary, long buttonSelected, long buttonDisabled, long display, long label, long score, long scoreSecondary, long brand, long live, long oddsButtonLocked, long oddsButtonSelected, long oddsButtonDisabled, long odds, long searchPlaceholder, long inlinePromo, long inlinePromoButton, long countdown, long tag, long legal, long progressiveText, long trending, long apLastSession, long apBalanceTitleText, long apRetryText, long apGamblingText, long apFavoriteText, long apMediumButtonText, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above leaves the handle empty, so a non-zero handle means this wrapper
			// is already bound to a Java instance; returning here avoids creating a second Java
			// object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// 35 slots: indices 0 to 33 carry the longs in parameter order and index 34
				// carries the marker; the block lives on the stack and is valid only until the
				// constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [35];
				__args [0] = new JniArgumentValue (inactiveDefault);
				__args [1] = new JniArgumentValue (activeDefault);
				__args [2] = new JniArgumentValue (tabActive);
				__args [3] = new JniArgumentValue (tabInactive);
				__args [4] = new JniArgumentValue (@default);
				__args [5] = new JniArgumentValue (activeSecondary);
				__args [6] = new JniArgumentValue (button);
				__args [7] = new JniArgumentValue (buttonSecondary);
				__args [8] = new JniArgumentValue (buttonSelected);
				__args [9] = new JniArgumentValue (buttonDisabled);
				__args [10] = new JniArgumentValue (display);
				__args [11] = new JniArgumentValue (label);
				__args [12] = new JniArgumentValue (score);
				__args [13] = new JniArgumentValue (scoreSecondary);
				__args [14] = new JniArgumentValue (brand);
				__args [15] = new JniArgumentValue (live);
				__args [16] = new JniArgumentValue (oddsButtonLocked);
				__args [17] = new JniArgumentValue (oddsButtonSelected);
				__args [18] = new JniArgumentValue (oddsButtonDisabled);
				__args [19] = new JniArgumentValue (odds);
				__args [20] = new JniArgumentValue (searchPlaceholder);
				__args [21] = new JniArgumentValue (inlinePromo);
				__args [22] = new JniArgumentValue (inlinePromoButton);
				__args [23] = new JniArgumentValue (countdown);
				__args [24] = new JniArgumentValue (tag);
				__args [25] = new JniArgumentValue (legal);
				__args [26] = new JniArgumentValue (progressiveText);
				__args [27] = new JniArgumentValue (trending);
				__args [28] = new JniArgumentValue (apLastSession);
				__args [29] = new JniArgumentValue (apBalanceTitleText);
				__args [30] = new JniArgumentValue (apRetryText);
				__args [31] = new JniArgumentValue (apGamblingText);
				__args [32] = new JniArgumentValue (apFavoriteText);
				__args [33] = new JniArgumentValue (apMediumButtonText);
				// A null marker is sent as a null Java reference (IntPtr.Zero); otherwise its
				// current JNI handle is passed.
				__args [34] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passing this.GetType() lets the runtime pick which Java class to instantiate
				// when the managed object is a subclass of DkTextColors, which is allowed because
				// this class is not sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				// The wrapper takes ownership of the local reference returned by
				// StartCreateInstance; this has to happen before FinishCreateInstance, which works
				// through this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper reachable until both JNI calls finish, so the handle
				// copied into index 34 is not released by a collection partway through.
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Calls the Java getter nonvirtually on this object's handle, so this class's own Java
		/// method runs even on a Java subclass instance. The "-0d7_KjU" suffix is part of the Java
		/// method name and must match exactly for the ID lookup. The constructor argument with the
		/// same name is index 1.
		/// </summary>
		public unsafe long ActiveDefault {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getActiveDefault-0d7_KjU' and count(parameter)=0]"
			[Register ("getActiveDefault-0d7_KjU", "()J", "")]
			get {
				// The id joins the method name and JNI signature with a dot; "()J" means no
				// parameters and a long result.
				const string __id = "getActiveDefault-0d7_KjU.()J";
				
			// A Java exception thrown by the getter surfaces as a managed exception from this call
			// rather than being returned as a value.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 5. The properties are listed alphabetically, so
		/// their order does not follow the argument block.
		/// </summary>
		public unsafe long ActiveSecondary {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getActiveSecondary-0d7_KjU' and count(parameter)=0]"
			[Register ("getActiveSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getActiveSecondary-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 29.
		/// </summary>
		public unsafe long ApBalanceTitleText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getApBalanceTitleText-0d7_KjU' and count(parameter)=0]"
			[Register ("getApBalanceTitleText-0d7_KjU", "()J", "")]
			get {
				const string __id = "getApBalanceTitleText-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 32.
		/// </summary>
		public unsafe long ApFavoriteText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getApFavoriteText-0d7_KjU' and count(parameter)=0]"
			[Register ("getApFavoriteText-0d7_KjU", "()J", "")]
			get {
				const string __id = "getApFavoriteText-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 31.
		/// </summary>
		public unsafe long ApGamblingText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getApGamblingText-0d7_KjU' and count(parameter)=0]"
			[Register ("getApGamblingText-0d7_KjU", "()J", "")]
			get {
				const string __id = "getApGamblingText-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 28, the first of the six "ap" values that close
		/// the argument block before the marker.
		/// </summary>
		public unsafe long ApLastSession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getApLastSession-0d7_KjU' and count(parameter)=0]"
			[Register ("getApLastSession-0d7_KjU", "()J", "")]
			get {
				const string __id = "getApLastSession-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 33, the last long before the marker slot.
		/// </summary>
		public unsafe long ApMediumButtonText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getApMediumButtonText-0d7_KjU' and count(parameter)=0]"
			[Register ("getApMediumButtonText-0d7_KjU", "()J", "")]
			get {
				const string __id = "getApMediumButtonText-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 30.
		/// </summary>
		public unsafe long ApRetryText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getApRetryText-0d7_KjU' and count(parameter)=0]"
			[Register ("getApRetryText-0d7_KjU", "()J", "")]
			get {
				const string __id = "getApRetryText-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 14.
		/// </summary>
		public unsafe long Brand {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getBrand-0d7_KjU' and count(parameter)=0]"
			[Register ("getBrand-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBrand-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 6, the first of four button values at indices 6
		/// to 9.
		/// </summary>
		public unsafe long Button {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getButton-0d7_KjU' and count(parameter)=0]"
			[Register ("getButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButton-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 9.
		/// </summary>
		public unsafe long ButtonDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getButtonDisabled-0d7_KjU' and count(parameter)=0]"
			[Register ("getButtonDisabled-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonDisabled-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 7.
		/// </summary>
		public unsafe long ButtonSecondary {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getButtonSecondary-0d7_KjU' and count(parameter)=0]"
			[Register ("getButtonSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonSecondary-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 8.
		/// </summary>
		public unsafe long ButtonSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getButtonSelected-0d7_KjU' and count(parameter)=0]"
			[Register ("getButtonSelected-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonSelected-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 23.
		/// </summary>
		public unsafe long Countdown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getCountdown-0d7_KjU' and count(parameter)=0]"
			[Register ("getCountdown-0d7_KjU", "()J", "")]
			get {
				const string __id = "getCountdown-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		public unsafe long Default {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getDefault-0d7_KjU' and count(parameter)=0]"
			[Register ("getDefault-0d7_KjU", "()J", "")]
			get {
				const string __id = "getDefault-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 10.
		/// </summary>
		public unsafe long Display {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getDisplay-0d7_KjU' and count(parameter)=0]"
			[Register ("getDisplay-0d7_KjU", "()J", "")]
			get {
				const string __id = "getDisplay-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 0, the first slot in the argument block.
		/// </summary>
		public unsafe long InactiveDefault {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getInactiveDefault-0d7_KjU' and count(parameter)=0]"
			[Register ("getInactiveDefault-0d7_KjU", "()J", "")]
			get {
				const string __id = "getInactiveDefault-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 21, followed by InlinePromoButton at 22.
		/// </summary>
		public unsafe long InlinePromo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getInlinePromo-0d7_KjU' and count(parameter)=0]"
			[Register ("getInlinePromo-0d7_KjU", "()J", "")]
			get {
				const string __id = "getInlinePromo-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 22.
		/// </summary>
		public unsafe long InlinePromoButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getInlinePromoButton-0d7_KjU' and count(parameter)=0]"
			[Register ("getInlinePromoButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getInlinePromoButton-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 11.
		/// </summary>
		public unsafe long Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getLabel-0d7_KjU' and count(parameter)=0]"
			[Register ("getLabel-0d7_KjU", "()J", "")]
			get {
				const string __id = "getLabel-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 25.
		/// </summary>
		public unsafe long Legal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getLegal-0d7_KjU' and count(parameter)=0]"
			[Register ("getLegal-0d7_KjU", "()J", "")]
			get {
				const string __id = "getLegal-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 15.
		/// </summary>
		public unsafe long Live {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getLive-0d7_KjU' and count(parameter)=0]"
			[Register ("getLive-0d7_KjU", "()J", "")]
			get {
				const string __id = "getLive-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 19. The three odds-button values come just before
		/// it, at indices 16 to 18.
		/// </summary>
		public unsafe long Odds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getOdds-0d7_KjU' and count(parameter)=0]"
			[Register ("getOdds-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOdds-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 18.
		/// </summary>
		public unsafe long OddsButtonDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getOddsButtonDisabled-0d7_KjU' and count(parameter)=0]"
			[Register ("getOddsButtonDisabled-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOddsButtonDisabled-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 16.
		/// </summary>
		public unsafe long OddsButtonLocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getOddsButtonLocked-0d7_KjU' and count(parameter)=0]"
			[Register ("getOddsButtonLocked-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOddsButtonLocked-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 17.
		/// </summary>
		public unsafe long OddsButtonSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getOddsButtonSelected-0d7_KjU' and count(parameter)=0]"
			[Register ("getOddsButtonSelected-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOddsButtonSelected-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 26.
		/// </summary>
		public unsafe long ProgressiveText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getProgressiveText-0d7_KjU' and count(parameter)=0]"
			[Register ("getProgressiveText-0d7_KjU", "()J", "")]
			get {
				const string __id = "getProgressiveText-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 12.
		/// </summary>
		public unsafe long Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getScore-0d7_KjU' and count(parameter)=0]"
			[Register ("getScore-0d7_KjU", "()J", "")]
			get {
				const string __id = "getScore-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 13.
		/// </summary>
		public unsafe long ScoreSecondary {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getScoreSecondary-0d7_KjU' and count(parameter)=0]"
			[Register ("getScoreSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getScoreSecondary-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 20.
		/// </summary>
		public unsafe long SearchPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getSearchPlaceholder-0d7_KjU' and count(parameter)=0]"
			[Register ("getSearchPlaceholder-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSearchPlaceholder-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 2.
		/// </summary>
		public unsafe long TabActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getTabActive-0d7_KjU' and count(parameter)=0]"
			[Register ("getTabActive-0d7_KjU", "()J", "")]
			get {
				const string __id = "getTabActive-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 3.
		/// </summary>
		public unsafe long TabInactive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getTabInactive-0d7_KjU' and count(parameter)=0]"
			[Register ("getTabInactive-0d7_KjU", "()J", "")]
			get {
				const string __id = "getTabInactive-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 24.
		/// </summary>
		public unsafe long Tag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getTag-0d7_KjU' and count(parameter)=0]"
			[Register ("getTag-0d7_KjU", "()J", "")]
			get {
				const string __id = "getTag-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Same-named constructor argument: index 27.
		/// </summary>
		public unsafe long Trending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTextColors']/method[@name='getTrending-0d7_KjU' and count(parameter)=0]"
			[Register ("getTrending-0d7_KjU", "()J", "")]
			get {
				const string __id = "getTrending-0d7_KjU.()J";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		
		/// <summary>
		/// Shared per-type table of JNI lookups for this Java class. The constructor, every getter
		/// and class_ref go through it, so the class path string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors", typeof (DkTextColors));

		/// <summary>
		/// Hands this type's member table to base-class code, so the base class works against this
		/// Java class rather than the one for Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class, which uses them as the boundary for its own method dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
