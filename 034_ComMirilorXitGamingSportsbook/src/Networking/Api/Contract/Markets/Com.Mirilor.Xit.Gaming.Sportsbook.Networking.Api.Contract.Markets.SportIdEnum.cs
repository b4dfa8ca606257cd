/*
 * Exposes the constants of a Java enum of sport identifiers to managed code. Each constant is a
 * static property that reads the matching Java static field on every access and wraps the result.
 * There is no public constructor, so instances come only from these properties, from ValueOf, from
 * Values, or from the runtime wrapping an existing Java reference. The Id getter asks the Java
 * constant for its own string. ValueOf and Values forward to the enum's standard static methods.
 * Every lookup goes through the one static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets;

/// <summary>
/// The class derives from Java.Lang.Enum and is sealed, so each instance stands for a constant held
/// by the Java class at this path.
/// </summary>
[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum", DoNotGenerateAcw=true)]
public sealed class SportIdEnum : global::Java.Lang.Enum {

	/// <summary>
	/// The Register name is the Java field name, which ValueOf also expects; the C# property name
	/// can differ from it, as Mma does below.
	/// </summary>
	[global::Android.Runtime.Register ("AmericanFootball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? AmericanFootball {
		get {
			// The id is the field name, a dot, then the field's JNI type descriptor. A typo in
			// either part fails only at run time, when the field is read.
			const string __id = "AmericanFootball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			// Reads the static field again on every call; nothing is cached in managed code, so
			// code that reads a constant many times can keep the result in a local.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// GetObject wraps the field's local reference as a SportIdEnum and takes ownership of
			// it. A null field yields null, which is why the property type is nullable.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the Java static field AussieRules in the same way as AmericanFootball.
	/// </summary>
	[global::Android.Runtime.Register ("AussieRules")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? AussieRules {
		get {
			const string __id = "AussieRules.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Badminton; ValueOf("Badminton") names this same Java constant.
	/// </summary>
	[global::Android.Runtime.Register ("Badminton")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Badminton {
		get {
			const string __id = "Badminton.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Baseball by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Baseball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Baseball {
		get {
			const string __id = "Baseball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Basketball; the field name inside __id must match the Register name
	/// above it.
	/// </summary>
	[global::Android.Runtime.Register ("Basketball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Basketball {
		get {
			const string __id = "Basketball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field BeachVolleyball, whose name is written in one word in both Java and
	/// C#.
	/// </summary>
	[global::Android.Runtime.Register ("BeachVolleyball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? BeachVolleyball {
		get {
			const string __id = "BeachVolleyball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Boxing by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Boxing")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Boxing {
		get {
			const string __id = "Boxing.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Cricket; like the others, it takes one JNI field read per access.
	/// </summary>
	[global::Android.Runtime.Register ("Cricket")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Cricket {
		get {
			const string __id = "Cricket.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Cycling by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Cycling")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Cycling {
		get {
			const string __id = "Cycling.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Darts by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Darts")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Darts {
		get {
			const string __id = "Darts.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field ESports. The Java name keeps the capital S, so ValueOf needs
	/// "ESports" and rejects "Esports".
	/// </summary>
	[global::Android.Runtime.Register ("ESports")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? ESports {
		get {
			const string __id = "ESports.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Floorball by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Floorball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Floorball {
		get {
			const string __id = "Floorball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Futsal by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Futsal")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Futsal {
		get {
			const string __id = "Futsal.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field GaelicFootball; it is separate from AmericanFootball and from Soccer.
	/// </summary>
	[global::Android.Runtime.Register ("GaelicFootball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? GaelicFootball {
		get {
			const string __id = "GaelicFootball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field GaelicHurling by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("GaelicHurling")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? GaelicHurling {
		get {
			const string __id = "GaelicHurling.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Golf by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Golf")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Golf {
		get {
			const string __id = "Golf.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Handball by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Handball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Handball {
		get {
			const string __id = "Handball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field IceHockey by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("IceHockey")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? IceHockey {
		get {
			const string __id = "IceHockey.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Java field is MMA, while the C# property is Mma. Both __id and ValueOf must use "MMA",
	/// and ValueOf("Mma") does not match because Java compares names exactly.
	/// </summary>
	[global::Android.Runtime.Register ("MMA")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Mma {
		get {
			const string __id = "MMA.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field MotorRacing by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("MotorRacing")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? MotorRacing {
		get {
			const string __id = "MotorRacing.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Politics in the same way as the sport constants around it.
	/// </summary>
	[global::Android.Runtime.Register ("Politics")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Politics {
		get {
			const string __id = "Politics.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field RugbyLeague; RugbyUnion below is a separate constant.
	/// </summary>
	[global::Android.Runtime.Register ("RugbyLeague")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? RugbyLeague {
		get {
			const string __id = "RugbyLeague.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field RugbyUnion by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("RugbyUnion")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? RugbyUnion {
		get {
			const string __id = "RugbyUnion.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Snooker by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Snooker")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Snooker {
		get {
			const string __id = "Snooker.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Soccer by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Soccer")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Soccer {
		get {
			const string __id = "Soccer.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Specials in the same way as the other constants.
	/// </summary>
	[global::Android.Runtime.Register ("Specials")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Specials {
		get {
			const string __id = "Specials.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Speedway by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Speedway")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Speedway {
		get {
			const string __id = "Speedway.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field TableTennis; Tennis below is a separate constant.
	/// </summary>
	[global::Android.Runtime.Register ("TableTennis")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? TableTennis {
		get {
			const string __id = "TableTennis.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Tennis by name and descriptor, then wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("Tennis")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Tennis {
		get {
			const string __id = "Tennis.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field Volleyball; BeachVolleyball above is a separate constant.
	/// </summary>
	[global::Android.Runtime.Register ("Volleyball")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? Volleyball {
		get {
			const string __id = "Volleyball.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads the static field WaterPolo, the last of the 31 constant properties in this class.
	/// </summary>
	[global::Android.Runtime.Register ("WaterPolo")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? WaterPolo {
		get {
			const string __id = "WaterPolo.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the same JNI class handle that ThresholdClass reports, taken from the lookup in
	/// _members.
	/// </summary>
	internal static IntPtr class_ref {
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
	/// This is the only constructor and it is internal. The runtime uses it to wrap Java
	/// references, such as those read from the static fields or returned by ValueOf and Values.
	/// </summary>
	internal SportIdEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Gets its string from the Java constant's getId method, not from the constant's name. It
	/// should therefore not be assumed to equal the string that ValueOf accepts, such as "MMA".
	/// </summary>
	public unsafe string? Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Forwards to the enum's static valueOf, which matches the Java constant name exactly and
	/// case-sensitively. For example, "IceHockey" returns the IceHockey constant. An unknown name
	/// makes Java throw IllegalArgumentException, which reaches the caller as an exception.
	/// </summary>
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;", "")]
	public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? ValueOf (string? value)
	{
		var native_value = JNIEnv.NewString (value);
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// This is a static call, so it needs no instance. The single argument is the Java
			// string made above.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The name string is freed even when valueOf throws.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Forwards to the enum's static values method, which per the Java standard returns a new array
	/// on each call holding every constant the Java enum declares.
	/// </summary>
	[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;", "")]
	public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? []? Values ()
	{
		const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray turns the Java array into a managed array whose elements are wrapped as
		// SportIdEnum and frees the array's local reference. The cast is needed because GetArray
		// returns a plain Array.
		return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum? []?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SportIdEnum));
	}

	/// <summary>
	/// This one table backs the static field reads, the getId call, valueOf and values. Its class
	/// path must match the Java enum for any of them to resolve.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SportIdEnum", typeof (SportIdEnum));
}
